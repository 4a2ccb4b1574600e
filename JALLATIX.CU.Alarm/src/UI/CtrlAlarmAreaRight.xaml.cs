/*
 * Manages which alarm inputs belong to the alarm area focused in the left control's grid, and
 * shows that area's help text. A row change runs SelectedAreaChanged, which loads the area's
 * inputs and help text through the view model. It then rebuilds that area's entries in the left
 * view model's domain-wide AlarmEntityList. Save and delete also edit that shared list, and
 * SetDeviceCheckReadonly reads it to mark read-only, in both device trees, every device already
 * assigned to an area or outside the area's domain. CtrlAreaLeft must be set before these handlers
 * run, and cbSA is filled only when the header check box raises Loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Common.UI;
using System.Diagnostics;
using DevExpress.Xpf.Grid;
using System.Windows.Threading;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Common.Utils;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Interaction logic for CtrlAlarmAreaRight.xaml
    /// </summary>
    public partial class CtrlAlarmAreaRight : BaseUserControl
    {
        #region Fields
        /// <summary>
        /// 报警区域视图模型
        /// </summary>
        public AlarmAreaRightViewModel viewModel = new AlarmAreaRightViewModel();
        /// <summary>
        /// 选中状态的选择框
        /// </summary>
        private CheckBox cbSA = null;

        /// <summary>
        /// 是否初次加载
        /// </summary>
        private bool isFirstVisible = false;

        /// <summary>
        /// 报警区域左树控件
        /// </summary>
        private CtrlAlarmAreaLeft _CtrlAreaLeft;

        /// <summary>
        /// Help text is always loaded as RTF, so the stored HelpInfo string is parsed as RTF
        /// markup.
        /// </summary>
        private readonly string dataFormat = DataFormats.Rtf;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CtrlAlarmAreaRight"/> class.
        /// </summary>
        public CtrlAlarmAreaRight()
        {
            this.InitializeComponent();  
            // The XAML bindings (inputs grid, picker visibility, delete button) all read from this
            // single view model instance.
            this.DataContext = viewModel;
            // The camera tree is not refreshed here; OnIsVisibleChanged refreshes it the first
            // time the device picker becomes visible.
            gdChooseDevices.IsVisibleChanged += OnIsVisibleChanged;
            //摄像机树按输入域编码过滤
            deviceVideoTree.ViewModel.Tree.PreFilter = (a => a.IsShadowDev.Equals("0") && !a.IsExDomain);
            // Each completed load of the camera tree reapplies the read-only marks, so they
            // survive the tree being reloaded.
            deviceVideoTree.ViewModel.Tree.Loaded += DeviceVideoTreeOnTreeLoadComplete;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the CtrlAlarmAreaLeft  is Left Tree .
        /// </summary>
        /// <value>The ctrl parameter set gen left.</value>
        public CtrlAlarmAreaLeft CtrlAreaLeft
        {
            get { return _CtrlAreaLeft; }
            // Must be assigned before any area change, save, delete or tree load, because those
            // handlers dereference it without a null check.
            set { _CtrlAreaLeft = value; }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// 设备选择区域首次显示时刷新摄像机树
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only the change to visible matters; hiding the picker does nothing.
            if ((bool)e.NewValue)
            {
                // The flag makes the refresh happen once per control instance; later shows reuse
                // the tree as it is.
                if (!isFirstVisible)
                {
                    deviceVideoTree.ViewModel.RefreshTree();
                    isFirstVisible = true;
                }
            }
        }

        /// <summary>
        /// 选择行改变事件
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Grid.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        public void View_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            // Changing the focused area clears the select-all box and disables deletion before the
            // new area's rows load.
            cbSA.IsChecked = false;
            viewModel.CanDelete = false;
            // A row that is not a TreeItemBase arrives as null, which SelectedAreaChanged treats
            // as no selection.
            SelectedAreaChanged(e.NewRow as TreeItemBase);
        }

        /// <summary>
        /// 处理选中改变
        /// </summary>
        /// <param name="treeItemViewModel"></param>
        public void SelectedAreaChanged(TreeItemBase treeItemViewModel)
        {
            // The "as" cast yields null both for a null argument and for any item that is not an
            // AlarmAreaItemViewModel, so both take the empty branch.
            viewModel.CurSelectedItem = treeItemViewModel as AlarmAreaItemViewModel;
            if (null == viewModel.CurSelectedItem)
            {
                // With no area selected the grid empties, the picker hides, help editing is
                // disabled and the help box shows a single blank line.
                viewModel.AlarmInEntityList.Clear();
                viewModel.IsVisibleOrNot = Visibility.Collapsed;
                btnEditAlarmAreaHelpInfo.IsEnabled = false;
                SetHelpInfoIntoRichtextbox("\r\n");
            }
            else
            {
                // The help edit button is enabled as soon as an area is chosen, even if the
                // following query fails.
                btnEditAlarmAreaHelpInfo.IsEnabled = true;
                //读取该报警区域信息                
                if (!viewModel.SearchAlarmAreaInfo())
                    return;
                //由报警区域左树控件生成的ViewModel得到已经选择的报警域列表
                var vm = CtrlAreaLeft.DataContext as AlarmAreaLeftViewModel;
                if (vm != null)
                {
                    // outList is the same list object as vm.AlarmAreaTree.AlarmEntityList, so both
                    // RemoveAll and Add below edit the shared list.
                    var outList = vm.AlarmAreaTree.AlarmEntityList;//整个域报警点列表
                    //将属于当前区域的报警点从整个域报警点列表中去除，再加入当前区域的报警点
                    outList.RemoveAll(n => n.AlarmAreaID == viewModel.CurSelectedItem.Entity.AlarmAreaID);
                    viewModel.AlarmInEntityList.ForEach(n =>
                    {
                        // An input code already present under another area stays with that area
                        // and is not added a second time.
                        if (outList.All(m => m.AlarmInCode != n.AlarmInCode))
                        {
                            // This changes the entity inside viewModel.AlarmInEntityList too,
                            // because the same object is put into the shared list.
                            n.AlarmAreaID = viewModel.CurSelectedItem.Entity.AlarmAreaID;
                            vm.AlarmAreaTree.AlarmEntityList.Add(n);
                        }
                    });
                }
                //设置状态
                cbSA.IsChecked = false;
                // Hiding the picker forces the user to reopen it, which recomputes the read-only
                // marks for the new area.
                viewModel.IsVisibleOrNot = Visibility.Collapsed;

                //按下列步骤设置报警区域的提示信息(结合SearchAlarmAreaInfo()查询报警区域信息函数，两个函数执行根据异步调用组件返回结果区分)：
                //（1）若读取报警区域信息时发生异常，退出SearchHelpInfoOfSpecifiedAlarmArea()调用
                //（2）若读取报警区域结果为空，显示空白行
                //（3）若查询结果非法（即结果为空或者该区域结果不是最新数据），退出SearchHelpInfoOfSpecifiedAlarmArea()调用
                //（3）判空格式化字符串,将格式化字符串放入Richtextbox控件
                //（4）使指定字符串具有指定链接功能
                if (!viewModel.SearchHelpInfoOfSpecifiedAlarmArea())            //若读取报警区域提示信息时发生异常或者读取结果为空                                       
                {
                    // A failed or empty help query still overwrites the previous area's text with
                    // a blank line.
                    SetHelpInfoIntoRichtextbox("\r\n");      
                }
                else                                              
                {
                    string strResRichTxtValue = viewModel.ResHelpInfoEntity.HelpInfo;
                    // Whitespace-only help text is replaced by a line break, so the box shows one
                    // empty line instead of the old content.
                    if (strResRichTxtValue.Trim()==string.Empty)
                    {
                        strResRichTxtValue = "\r\n";
                    }

                    // Loading replaces every block in the document, so hyperlink handlers must be
                    // attached again after each load; the next call does this.
                    SetHelpInfoIntoRichtextbox(strResRichTxtValue);  //填入查询到的帮助信息内容
                    //给自动检测到的超链接文本设置挂钩点 
                    SetHyperlinkClickEvent();                      
                }
            }
        }

        /// <summary>
        /// 设置富文本框中帮助信息显示数据(加载数据为rtf格式文件类型),此函数还进行了对标准Xml数据的格式化操作
        /// </summary>
        /// <param name="strTxtFormatValue">已格式化的rtf文本串，该rtf文本串是由"\r\n"/"\\c\\c"等之类字符串组成</param>
        private void SetHelpInfoIntoRichtextbox(string strTxtFormatValue)
        {
            // Entity references are decoded first, then the text is encoded as UTF-8 bytes and
            // wrapped in a stream for TextRange.Load.
            MemoryStream mmsRich=new MemoryStream(Encoding.UTF8.GetBytes(UnXmlFormatDenotation(strTxtFormatValue))); 
            // The range spans the whole document, so Load replaces all existing content instead of
            // inserting into it.
            TextRange textRange = new TextRange(richTextBoxContent.Document.ContentStart, richTextBoxContent.Document.ContentEnd);            
            textRange.Load(mmsRich,dataFormat);
            mmsRich.Close();
        }

        /// <summary>
        /// 给自动检测到的超链接文本设置挂钩点 
        /// </summary>
        public void SetHyperlinkClickEvent()
        {   //得到富文本框中的数据内容
            // Walks the document forward one context position at a time until
            // GetNextContextPosition returns null or the end is passed.
            FlowDocument flowDocument = richTextBoxContent.Document;
            //获得该富文本框内容的起始游标
            TextPointer navigator = flowDocument.ContentStart;
            //判空判结束
            while (navigator != null && navigator.CompareTo(flowDocument.ContentEnd) <= 0)
            {
                // A pointer just before an element's closing tag has that element as Parent, so
                // each Hyperlink is met exactly once per walk and gets one handler.
                if (navigator.GetPointerContext(LogicalDirection.Forward) == TextPointerContext.ElementEnd)
                {
                    if (navigator.Parent is Hyperlink)
                        (navigator.Parent as System.Windows.Documents.Hyperlink).RequestNavigate += hyLink_Click;
                }
                //将游标移动到下一个上下文位置
                navigator = navigator.GetNextContextPosition(LogicalDirection.Forward);
            }
        }

        /// <summary>
        /// 使超链接点击时发生相应动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hyLink_Click(object sender, RoutedEventArgs e)
        {
            // The sender is the Hyperlink that the handler was attached to in
            // SetHyperlinkClickEvent.
            Hyperlink link = sender as Hyperlink;

            if (link == null)
            {
                return ;
            }

            // Only absolute http, https and mailto addresses are opened; a relative address or a
            // file scheme shows the "HyerlinkAddr" message instead.
            if (!IsWebLink(link.NavigateUri))
            {
                // The message template receives an empty string when the link has no NavigateUri.
                MessageBoxDialog.ShowMessage(string.Format("HyerlinkAddr".FindResource(), link.NavigateUri != null ? link.NavigateUri.OriginalString : string.Empty));
                return;
            }

            try
            {
                // Process.Start receives the address exactly as it was written in the document
                // (OriginalString).
                Process.Start(link.NavigateUri.OriginalString);
            }
            catch (Exception exp)
            {
                // On failure the exception text is appended directly after the address and shown
                // with the same message template.
                MessageBoxDialog.ShowMessage(string.Format("HyerlinkAddr".FindResource(), link.NavigateUri.OriginalString + exp.Message));
            }
            return;
        }

        /// <summary>
        /// 判断链接是否为可打开的网页或邮件地址
        /// </summary>
        /// <param name="uri">链接地址</param>
        /// <returns></returns>
        private static bool IsWebLink(Uri uri)
        {
            // Example: a relative "page.html" is not absolute and returns false; an absolute https
            // address returns true.
            return uri != null && uri.IsAbsoluteUri
                   && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto);
        }

        /// <summary>
        /// 对富文本格式中的特殊字符进行相应格式转化，如转换形式为"@#XA555@#"的XML/XAML字符串中标准Xml数据字符串包含"&copy;"/"&reg;"此类Xml格式字符解析成XAML格式字符
        /// </summary>
        /// <returns></returns>
        private string UnXmlFormatDenotation(string strXmlValue)
        {
            // Order matters: "&amp;" is replaced last so an escaped entity decodes only once. For
            // example, "&amp;lt;" becomes "&lt;" and not "<". Moving the "&amp;" line earlier
            // would decode such text twice.
            strXmlValue = strXmlValue.Replace("&copy;", "©");
            strXmlValue = strXmlValue.Replace("&reg;", "®");
            strXmlValue = strXmlValue.Replace("&quot;", "\"");
            strXmlValue = strXmlValue.Replace("&apos;", "'");
            strXmlValue = strXmlValue.Replace("&gt;", ">");
            strXmlValue = strXmlValue.Replace("&lt;", "<");
            strXmlValue = strXmlValue.Replace("&amp;", "&");
            // Only these seven named entities are decoded; numeric references such as "&#169;"
            // pass through unchanged.
            return strXmlValue;
        }

        /// <summary>
        /// 查询报警区域提示信息，弹出报警区域此帮助信息编辑对话框,用于区域的相关帮助信息及此区域下相关操作信息的提示
        /// </summary>
        /// <param name="sender">点击"帮助信息"的编辑按钮</param>
        /// <param name="e"></param>
        private void btnEditAlarmAreaHelpInfo_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing without a selected area; SelectedAreaChanged also disables the button
            // in that case.
            if (null != viewModel.CurSelectedItem)
            {
                // A new dialog is created on each click, so no edit state carries over between
                // openings.
                WinAlarmAreaHelpEdit wAlarmAreaEdit = new WinAlarmAreaHelpEdit();
                //得到报警区域对话框中TextBox和Richtextbox及“应用修改”按钮之间的数据绑定内容
                wAlarmAreaEdit.alarmAreaHelpEditViewModel.CurSelectedItem = viewModel.CurSelectedItem;           //当前所选区域视图模型                                
                wAlarmAreaEdit.alarmAreaHelpEditViewModel.EditedHelpInfo = viewModel.ResHelpInfoEntity;           //已查询到的区域视图模型                                
                wAlarmAreaEdit.LoadEditHelpInfoEntity();                                     //函数的最后一个部分是进行域选择判断，若点击的域没有客户端提示信息则给对象赋初值，有则给对象赋查询到的帮助信息内容

                // When the dialog is cancelled or closed, ShowDialog does not return true, and the
                // displayed help text and ResHelpInfoEntity stay unchanged.
                if (wAlarmAreaEdit.ShowDialog() == true)
                {   //若打开的报警区域帮助信息对话框点击了"应用修改"按钮，使此对象指向应用对话框修改后的帮助信息,目的是为了此视图视图层中这一Richtextbox和服务器中数据保持一致
                    viewModel.ResHelpInfoEntity = wAlarmAreaEdit.alarmAreaHelpEditViewModel.EditedHelpInfo;
                    //设置界面中Richtextbox控件显示内容
                    string strResRichTxtValue = viewModel.ResHelpInfoEntity.HelpInfo;
                    // The same whitespace rule as in SelectedAreaChanged, so both paths display
                    // empty help text the same way.
                    if (strResRichTxtValue.Trim() == string.Empty)
                    {
                        strResRichTxtValue = "\r\n";
                    }                   
                    SetHelpInfoIntoRichtextbox(strResRichTxtValue);                                                        //填入查询到的帮助信息内容
                    SetHyperlinkClickEvent();                   //给当前自动检测到的超链接文本设置挂钩点，通过挂钩点可以点击超链接转到目的地址
                }
            }
        }

        /// <summary>
        /// Membership is decided by AlarmInCode alone; name and type are not compared, so a camera
        /// and an alarm input with the same code count as the same entry.
        /// </summary>
        private bool Contains(List<AlarmInEntity> lst, AlarmInEntity en)
        {
            return lst.Any(tmp => tmp.AlarmInCode == en.AlarmInCode);
        }

        /// <summary>
        /// 选择CameraInDevice
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // ToList copies the rows into a new list, so the additions below leave the bound
            // collection untouched until the save succeeds.
            var lstOldData = viewModel.AlarmInEntityList.ToList();
            var deviceVideoTreeSelectedCameras = deviceVideoTree.ViewModel.SelectedCameras;
            foreach (VideoInChanInfo tagCameraInfo in deviceVideoTreeSelectedCameras)
            {
                // A null entry in the tree's selection is skipped.
                if (null == tagCameraInfo)
                {
                    continue;
                }
                // Cameras are typed SHOT_DEVICE; SetDeviceCheckReadonly uses that type to put them
                // into HidenCameras.
                AlarmInEntity en = new AlarmInEntity
                {
                    AlarmInCode = tagCameraInfo.CameraCode,
                    AlarmInName = tagCameraInfo.CameraName,
                    AlarmInType = AlarmInTypeEnum.SHOT_DEVICE
                };
                // A code already in the area or already picked earlier in this click is skipped.
                if (!Contains(lstOldData, en))
                {
                    lstOldData.Add(en);
                    en.AlarmAreaID = viewModel.CurAlarmAreaEntity.AlarmAreaID;
                    // The entry joins the shared list before the save result is known; if the save
                    // fails, the else branch below rebuilds that list.
                    CtrlAreaLeft.ViewModel.AlarmAreaTree.AlarmEntityList.Add(en);
                }
            }

            var alarmInTreeTreeViewModel = alarmInTree.TreeViewModel;
            // The second pass handles the alarm-host channels ticked in the alarm-input tree,
            // using the same duplicate rule.
            foreach (AlarmDevItemViewModel tag in alarmInTreeTreeViewModel.SelectedItems)
            {
                if (null == tag)
                {
                    continue;
                }
                AlarmInEntity en = new AlarmInEntity
                {
                    AlarmInCode = tag.Entity.DevCode,
                    AlarmInName = tag.DisplayText
                };
                //外域报警主机类型需要特殊处理
                if (tag.Entity.IsExtenal)
                {
                    // External alarm hosts are always typed OUT_ALARM_SUB_DEVICE; for all other
                    // channels the numeric ChannelType is cast straight to the enum.
                    en.AlarmInType = AlarmInTypeEnum.OUT_ALARM_SUB_DEVICE;
                }
                else
                {
                    en.AlarmInType = (AlarmInTypeEnum)tag.Entity.ChannelType;
                }
                if (!Contains(lstOldData, en))
                {
                    lstOldData.Add(en);
                    en.AlarmAreaID = viewModel.CurAlarmAreaEntity.AlarmAreaID;
                    var vm = CtrlAreaLeft.DataContext as AlarmAreaLeftViewModel;
                    if (vm != null) vm.AlarmAreaTree.AlarmEntityList.Add(en);
                }
            }

            // A save happens only if at least one new code was added; picking only existing
            // members does nothing and leaves the picker open.
            if (lstOldData.Count > viewModel.AlarmInEntityList.Count)
            {
                //修改信息时不修改提示帮助信息
                if (viewModel.SaveModifiedAlarmAreaInfo(lstOldData))
                {
                    viewModel.AlarmInEntityList.Clear();
                    // The bound collection is replaced by a new ObservableCollection built from
                    // the merged list, so the grid shows old and new rows.
                    viewModel.AlarmInEntityList = new ObservableCollection<AlarmInEntity>(lstOldData);
                    viewModel.IsVisibleOrNot = Visibility.Collapsed;
                }
                else
                {
                    // On failure the shared list is restored as in SelectedAreaChanged: all of
                    // this area's entries, including those just added, are dropped, and the
                    // unchanged current rows are added back.
                    var vm = CtrlAreaLeft.DataContext as AlarmAreaLeftViewModel;
                    if (vm != null)
                    {
                        var outList = vm.AlarmAreaTree.AlarmEntityList;//整个域报警点列表
                        //将属于当前区域的报警点从整个域报警点列表中去除，再加入当前区域的报警点
                        outList.RemoveAll(n => n.AlarmAreaID == viewModel.CurSelectedItem.Entity.AlarmAreaID);
                        viewModel.AlarmInEntityList.ForEach(n =>
                        {
                            if (outList.All(m => m.AlarmInCode != n.AlarmInCode))
                            {
                                n.AlarmAreaID = viewModel.CurSelectedItem.Entity.AlarmAreaID;
                                vm.AlarmAreaTree.AlarmEntityList.Add(n);
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// cbSelectSingle_Click   判断是否需要将全选按钮置为选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSelectSingle_Click(object sender, RoutedEventArgs e)
        {
            // Starts true, so when no other rows exist the header box follows the clicked box
            // alone.
            bool IsSelectAll = true;
            var cbx = sender as CheckBox;
            if (cbx != null)
            {
                // A null IsChecked (indeterminate state) leaves CanDelete as it was.
                var tcbx = cbx.IsChecked;
                if (tcbx != null)
                    viewModel.CanDelete = tcbx.Value;
            }

            //跳过当前焦点行，统计其余行的选择状态
            var obj = dgDevice.View.FocusedRow as AlarmInEntity;
            // The focused row is skipped because its state has already been taken from the clicked
            // box.
            foreach (AlarmInEntity entity in viewModel.AlarmInEntityList)
            {
                if (obj == entity)
                    continue;
                // Example: focused A just checked, B checked, C unchecked; IsSelectAll turns false
                // at C, CanDelete stays true, and the header box stays unchecked.
                IsSelectAll = IsSelectAll && entity.IsChecked;

                viewModel.CanDelete = viewModel.CanDelete || entity.IsChecked;
            }
            if (cbSA != null)
            {
                if (cbx != null)
                {
                    var scbx = cbx.IsChecked;
                    // The header box is checked only when every other row is checked and the
                    // clicked box is checked.
                    cbSA.IsChecked = IsSelectAll && scbx != null && scbx.Value;
                }
                else
                    cbSA.IsChecked = false;
            }
        }

        /// <summary>
        /// cbSA选择全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSelectAll_Loaded(object sender, RoutedEventArgs e)
        {
            // Other handlers read cbSA directly, so they depend on this Loaded event having
            // already run.
            cbSA = sender as CheckBox;
        }

        /// <summary>
        /// 点击选择所有状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSelectAll_Click(object sender, RoutedEventArgs e)
        {
            // Every row copies the header state; an indeterminate header leaves the rows
            // unchanged.
            foreach (AlarmInEntity entity in viewModel.AlarmInEntityList)
            {
                if (cbSA.IsChecked != null)
                    entity.IsChecked = cbSA.IsChecked.Value;
            }
            if (cbSA.IsChecked != null)
                viewModel.CanDelete = cbSA.IsChecked.Value;
        }


        /// <summary>
        /// 报警主机删除
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Cancelling the confirmation leaves the rows, the shared list and the picker state
            // untouched.
            if (!MessageBoxDialog.AskConfirmOrCancelQuestion("DeleteConfirmation".FindResource()))
            {
                return;
            }
            // The rows are split by their check boxes: checked rows are deleted, unchecked rows
            // are kept.
            List<AlarmInEntity> lstDel = new List<AlarmInEntity>();
            List<AlarmInEntity> lstLeft = new List<AlarmInEntity>();
            foreach (var tmp in viewModel.AlarmInEntityList)
            {
                if (tmp.IsChecked)
                {
                    lstDel.Add(tmp);
                }
                else
                {
                    lstLeft.Add(tmp);
                }
            }
            //修改信息时不修改提示帮助信息
            if (viewModel.SaveModifiedAlarmAreaInfo(lstLeft))
            {
                foreach (var tmp in lstDel)
                {
                    viewModel.AlarmInEntityList.Remove(tmp);
                    // Removes every shared-list entry with this code, matched by code alone,
                    // whatever its AlarmAreaID.
                    CtrlAreaLeft.ViewModel.AlarmAreaTree.AlarmEntityList.RemoveAll(n => n.AlarmInCode == tmp.AlarmInCode);
                }
                if (cbSA.IsChecked == true)
                {
                    cbSA.IsChecked = false;
                }
            }
            // The picker is hidden whether or not the save succeeded.
            viewModel.IsVisibleOrNot = Visibility.Collapsed;
        }

        /// <summary>
        /// 选择报警主机
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnAddDevice_Click(object sender, RoutedEventArgs e)
        {
            // Each click toggles the picker; the read-only marks below are applied only when it
            // opens.
            viewModel.IsVisibleOrNot = viewModel.IsVisibleOrNot == Visibility.Visible
                                           ? Visibility.Collapsed
                                           : Visibility.Visible;


            if (viewModel.IsVisibleOrNot == Visibility.Collapsed)
            {
                return;
            }
            // While the camera tree is loading, or the static refresh flag on
            // DeviceTreeViewModelBase is set, marking is skipped here; the tree's Loaded handler
            // applies it later.
            if (deviceVideoTree.ViewModel.Tree.IsLoading || DeviceTreeViewModelBase.IsRefreshing)
            {
                return;
            }
            // Marking is tried up to three times, because its tree calls may throw.
            ExecuteWhenException(SetDeviceCheckReadonly, 3);
        }
        /// <summary>
        /// Runs action up to time attempts and stops at the first success, logging each exception;
        /// with time 0 or less the action never runs, and after the last failure no exception
        /// reaches the caller.
        /// </summary>
        private void ExecuteWhenException(System.Action action, int time)
        {
            if (null == action)
                return;
            var currentCount = 0;
            var executeSuccess = false;
            while ((currentCount < time && !executeSuccess))
            {
                currentCount++;
                try
                {
                    action.Invoke();
                    executeSuccess = true;
                }
                catch (Exception ex)
                {
                    LogService.Error(ex);
                    executeSuccess = false;
                }
            }
        }
        private void DeviceVideoTreeOnTreeLoadComplete(object sender, EventArgs e)
        {
            // Runs the same three-attempt marking as btnAddDevice_Click, sent through this
            // control's Dispatcher.
            Dispatcher.CheckAndInvoke(() => ExecuteWhenException(SetDeviceCheckReadonly, 3));
        }
        private void SetDeviceCheckReadonly()
        {
            var vm = CtrlAreaLeft.DataContext as AlarmAreaLeftViewModel;
            // Both hidden sets are rebuilt from scratch on each call, so they always match the
            // current shared list.
            viewModel.HidenCameras.Clear();
            viewModel.HidenAlarmIns.Clear();

            // Earlier selections are cleared in both trees, so btnSave_Click only sees devices
            // picked after the picker opened.
            deviceVideoTree.ViewModel.ClearSelected();
            deviceVideoTree.RaiseTreeItemCheck();
            var alarmInTreeTreeViewModel = alarmInTree.TreeViewModel;
            if (null != alarmInTreeTreeViewModel)
            {
                // The predicate matches every item and passes false, which clears the selection
                // for the whole alarm-input tree.
                alarmInTreeTreeViewModel.SelectItems(p => true, false);
            }
            if (null != vm)
            {
                // The shared list holds entries from all areas: SHOT_DEVICE codes go into
                // HidenCameras, and every other type goes into HidenAlarmIns.
                foreach (AlarmInEntity en in vm.AlarmAreaTree.AlarmEntityList)
                {
                    var channelType = en.AlarmInType;
                    if (channelType == AlarmInTypeEnum.SHOT_DEVICE)
                    {
                        viewModel.HidenCameras.Add(en.AlarmInCode);
                    }
                    else
                    {
                        viewModel.HidenAlarmIns.Add(en.AlarmInCode);
                    }
                }
            }

            {
                // With no area selected, the hidden sets and selections are reset, but the earlier
                // read-only marks are left in place.
                if (null == viewModel.CurSelectedItem)
                    return;
                deviceVideoTree.ViewModel.ClearCheckReadOnly();
                // Example: for an area in domain D1, a camera in D2 is read-only, a D1 camera
                // already in any area is read-only, and an unassigned D1 camera stays checkable.
                var items =
                    deviceVideoTree.ViewModel.Tree.GetCameraItems<CameraTreeItemViewModel>(p=>p.Entity.DomainCode!=viewModel.CurSelectedItem.Entity.Domain.DomainCode||viewModel.HidenCameras.Contains(p.CameraCode));
                deviceVideoTree.ViewModel.AddCheckReadOnlyCameras(items);

                alarmInTree.TreeViewModel.ClearCheckReadOnly();
                // Alarm-host channels follow the same rule, matched by DeviceCode against
                // HidenAlarmIns.
                var els =
                    alarmInTree.TreeViewModel.DevcieItemList.Where(p => (p.DeviceEntity.DomainCode != viewModel.CurSelectedItem.Entity.Domain.DomainCode || viewModel.HidenAlarmIns.Contains(p.DeviceEntity.DeviceCode)));
                alarmInTree.TreeViewModel.AddCheckReadOnlyItems(els);
            }
        }
        #endregion

        internal void CleanUp()
        {
            // Only the alarm-input tree is cleaned up here; the camera tree and the event
            // subscriptions made in the constructor are not touched.
            this.alarmInTree.CleanUp();
        }
    }
}
