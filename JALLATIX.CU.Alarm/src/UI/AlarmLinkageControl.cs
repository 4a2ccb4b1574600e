/*
 * Draws and edits an alarm linkage flow on a WPF canvas. The flow is a vertical chain of numbered
 * action nodes joined by links, in which a two-branch (user interaction) node splits into a left
 * chain that runs after user confirmation and a right chain that runs after a delay. Nodes and
 * links form a linked structure rooted at actRoot through DownLink, DownLinkEx, StopAction and
 * UpLink, and every walk over it (reading data, clearing, deleting, laying out) uses an explicit
 * stack started at the root. SetData rebuilds the structure from entities and keeps a deep copy as
 * a baseline, GetData walks it back into entities, and IsSame compares the two to drive NeedSave.
 * Clicking a node opens a popup built from the static typeInfos table, whose IsUsed flags, shared
 * by every instance, hide action types already placed; choosing an entry adds or removes nodes,
 * and OnRender then recomputes every position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ICSharpCode.Core;
using JALLATIX.CU.Entity;
using System.Windows.Media;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.DTO;
using System.Windows.Controls.Primitives;
using JALLATIX.CU.Entity.Enums.Alarm;
using JALLATIX.CU.Common.Utils;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.CU.Entity.Enums.User;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Canvas holding the node and link controls as direct children; positions are kept in each
    /// node's Left/Top and pushed to the canvas attached properties during OnRender.
    /// </summary>
    public class AlarmLinkageControl : Canvas
    {
        /// <summary>
        /// Length of the vertical link between two main-chain or same-branch nodes; it is also the
        /// margin OnRender adds below the lowest node when it sets Height.
        /// </summary>
        private const double lineVerLen = 80;
        private const double lineSlashLen = 140;
        /// <summary>
        /// Vertical drop of each slanted branch line; a branch link starts this far below its
        /// parent's bottom edge.
        /// </summary>
        private const double lineSlaxhH = 70;
        /// <summary>
        /// Length of the line under the left branch's confirm box before the first left-branch
        /// node.
        /// </summary>
        private const double lineAfterUserCfmLen = 80;
        /// <summary>
        /// Length of the line under the right branch's confirm box, longer than the left one to
        /// leave room for the delay box drawn 84 px below the confirm box.
        /// </summary>
        private const double lineDelayAutoCfmLen = 140;
        private const double actionW = 40;
        private const double actionH = 40;
        private const double actionW_AfterUserInter = 36;
        private const double actionH_AfterUserInter = 36;
        private const double delayW = 26;
        private const double delayH = 26;
        /// <summary>
        /// Horizontal span of a slanted branch line, from its length and drop: sqrt(140² − 70²) =
        /// sqrt(14700) ≈ 121.24, so each branch sits about 121 px left or right of its parent.
        /// </summary>
        private static double lineSlaxhW = Math.Sqrt(lineSlashLen * lineSlashLen - lineSlaxhH * lineSlaxhH);
        /// <summary>
        /// Head of the node chain; null until Start runs and again after ClearAll, and every
        /// traversal and OnRender begins here.
        /// </summary>
        private Action actRoot;
        /// <summary>
        /// Node whose button last opened the popup menu; btn_Click applies the chosen entry to this
        /// node.
        /// </summary>
        private Action actThis;

        /// <summary>
        /// Dependency property telling the host that the shown flow differs from the loaded
        /// baseline; the callback re-enters the setter with the same value, and WPF does not raise
        /// the callback again for an unchanged value, so the recursion ends there.
        /// </summary>
        public static readonly DependencyProperty NeedSaveProperty = DependencyProperty.Register(
            "NeedSave",
            typeof(bool),
            typeof(AlarmLinkageControl),
            new PropertyMetadata(NeedSaveChanged));
            
        /// <summary>
        /// True while a config page is open for editing; Edit_Click and btn_Click refuse to start
        /// another edit until ConfigCtrl_IsVisibleChanged sees the page hidden and clears it.
        /// </summary>
        private bool IsEditing;
        /// <summary>
        /// Static, so shared by every instance; it gets a fresh GUID on each Edit_Click and each
        /// popup menu pick.
        /// </summary>
        private static string actionGuid;
        /// <summary>
        /// One ActionInfo per action type, looked up as typeInfos[(int)type], so the list order
        /// must match the numeric values of ActionTypeEnum. Because the list is static, its IsUsed
        /// flags, Data and config pages are shared by all instances.
        /// </summary>
        private static List<ActionInfo> typeInfos;
        /// <summary>
        /// Builds the shared table once per process, before any instance or static member is used.
        /// </summary>
        static AlarmLinkageControl()
        {
            TypeInfos = GetTypeInfos();
        }

        #region 变量
        /// <summary>
        /// Default parameter for e-mail, SMS and MMS actions: an empty recipient and body template.
        /// </summary>
        private const string defalutEmailPhone = "<Param><To></To><Body></Body></Param>";

        public static string ActionGuid
        {
            get { return AlarmLinkageControl.actionGuid; }
            set { AlarmLinkageControl.actionGuid = value; }
        }

        public static List<ActionInfo> TypeInfos
        {
            get { return AlarmLinkageControl.typeInfos; }
            set { AlarmLinkageControl.typeInfos = value; }
        }

        /// <summary>
        /// Order of entries in the add-action popup; MainControl_Click may remove the backup record
        /// entry from this instance's list, and that removal lasts for the life of the control.
        /// </summary>
        private List<ActionTypeEnum> actMenuOrder = new List<ActionTypeEnum>()
        {
            ActionTypeEnum.LKG_BAK_RECORD_VIDEO,
            ActionTypeEnum.LKG_RECORD_VIDEO,
            ActionTypeEnum.LKG_FRONT_RECORD_VIDEO,
            ActionTypeEnum.LKG_LIVE_VIDEO,
            ActionTypeEnum.LKG_LIVE_TO_WALL,
            ActionTypeEnum.LKG_ON_OFF_OUTPUT,
            ActionTypeEnum.LKG_CAPTURE,
            ActionTypeEnum.LKG_PRESET,
            ActionTypeEnum.LKG_EMAIL,
            ActionTypeEnum.LKG_SHORT_MSG,
            ActionTypeEnum.LKG_MULTIMEIA_MSG,
            ActionTypeEnum.LKG_USER_INTER,
            ActionTypeEnum.LKG_STOP_RECORD_VIDEO,
            ActionTypeEnum.LKG_OMU_REPORT
        };
        /// <summary>
        /// Entries offered when an existing node is clicked; only deletion.
        /// </summary>
        private List<ActionTypeEnum> optMenuOrder = new List<ActionTypeEnum>()
        {
            ActionTypeEnum.DELETE
        };
        /// <summary>
        /// Styles resolved once in the constructor and reused for every node and link created
        /// later.
        /// </summary>
        private Dictionary<string, Style> styles = new Dictionary<string, Style>();
        private bool isEditable = true;

        /// <summary>
        /// Shared popup whose StackPanel is emptied and refilled by CreateActionSelectorMenu on
        /// each click.
        /// </summary>
        private Popup actionSelector = new Popup
        {
            Child = new StackPanel { Orientation = Orientation.Vertical },
        };
        #endregion //变量
        /// <summary>
        /// Deep copy of the last list given to SetData, the baseline IsSame compares against; a
        /// copy is needed because GetData writes into the same entity objects the nodes were loaded
        /// with.
        /// </summary>
        private List<AlarmLinkageActionEntity> actsOrg = new List<AlarmLinkageActionEntity>();
        /// <summary>
        /// Returns a new table with one entry per action type: its menu name (a localized
        /// resource), whether it splits into two branches, whether it may be placed inside a
        /// branch, and the Default string AddNewAction stores as GlobalParam of a new action.
        /// </summary>
        public static List<ActionInfo> GetTypeInfos()
        {
            // Entry positions must line up with the enum values, since callers index this list
            // with (int)ActionTypeEnum.
            return new List<ActionInfo>()
            {   
                new ActionInfo()
                {
                    // NO_USE starts as used and SetMenuInfo skips it, so it stays used and never
                    // reaches a menu.
                    IsUsed = true,
                    IsAfterUserInter = false,
                    IsTwoBranch = false,
                    Name = "no use",
                    ID = ActionTypeEnum.NO_USE,
                    Default = "99"
                },
                new ActionInfo()
                {
                    IsUsed = false,
                    IsAfterUserInter = false,
                    IsTwoBranch = true,
                    Name = "UserExchangeInterface".FindResource(),
                    ID = ActionTypeEnum.LKG_USER_INTER,
                    Default = "300"
                },
                new ActionInfo()
                {
                    IsUsed = false,
                    IsAfterUserInter = false,
                    IsTwoBranch = false,
                    Name = "LkgRecord".FindResource(),
                    ID = ActionTypeEnum.LKG_RECORD_VIDEO,
                    Default = "10"
                },
                new ActionInfo()
                {
                    IsUsed = false,
                    IsAfterUserInter = false,
                    IsTwoBranch = false,
                    Name = "LkgFrontRecord".FindResource(),
                    ID = ActionTypeEnum.LKG_FRONT_RECORD_VIDEO,
                    Default = "300"
                },
                new ActionInfo()
                {
                    IsUsed = false,
                    IsAfterUserInter = false,
                    IsTwoBranch = false,
                    Name = "LkgCapture".FindResource(),
                    ID = ActionTypeEnum.LKG_CAPTURE,
                    Default = "99"
                },
                new ActionInfo()
                {
                    IsUsed = false,
                    IsAfterUserInter = true,
                    IsTwoBranch = false,
                    Name = "LkgPreset".FindResource(),
                    ID = ActionTypeEnum.LKG_PRESET,
                    Default = "99"
                },
                new ActionInfo()
                {
                    IsUsed = false,
                    IsAfterUserInter = true,
                    IsTwoBranch = false,
                    Name = "LkgOnOff".FindResource(),
                    ID = ActionTypeEnum.LKG_ON_OFF_OUTPUT,
                    Default = "60"
                },
                new ActionInfo()
                {
                    IsUsed = false,
                    IsAfterUserInter = false,
                    IsTwoBranch = false,
                    Name = "LkgLive".FindResource(),
                    ID = ActionTypeEnum.LKG_LIVE_VIDEO,
                    Default = "99"
                },
                new ActionInfo()
                {
                    IsUsed = false,
                    IsAfterUserInter = false,
                    IsTwoBranch = false,
                    Name = "LkgLiveWall".FindResource(),
                    ID = ActionTypeEnum.LKG_LIVE_TO_WALL,
                    Default = "99"
                },
                new ActionInfo()
                {
                    IsUsed = false,
                    IsAfterUserInter = true,
                    IsTwoBranch = false,
                    Name = "LkgEmail".FindResource(),
                    ID = ActionTypeEnum.LKG_EMAIL,
                    Default = defalutEmailPhone
                },
                new ActionInfo()
                {
                    IsUsed = false,
                    IsAfterUserInter = true,
                    IsTwoBranch = false,
                    Name = "LkgSMS".FindResource(),
                    ID = ActionTypeEnum.LKG_SHORT_MSG,
                    Default = defalutEmailPhone
                },
                new ActionInfo()
                {
                    IsUsed = false,
                    IsAfterUserInter = true,
                    IsTwoBranch = false,
                    Name = "LkgMMS".FindResource(),
                    ID = ActionTypeEnum.LKG_MULTIMEIA_MSG,
                    Default = defalutEmailPhone
                },
                new ActionInfo()
                {
                    IsUsed = false,
                    IsAfterUserInter = false,
                    IsTwoBranch = false,
                    Name = "LkgRecordBak".FindResource(),
                    ID = ActionTypeEnum.LKG_BAK_RECORD_VIDEO,
                    Default = "300"
                },
                new ActionInfo()
                {
                    IsUsed = false,
                    IsAfterUserInter = true,
                    IsTwoBranch = false,
                    Name = "DeleteAction".FindResource(),
                    ID = ActionTypeEnum.DELETE,
                    Default = "99"
                },
                new ActionInfo()
                {
                    IsUsed =false,
                    IsAfterUserInter=false,
                    IsTwoBranch =false,
                    Name =   "LkgStopRecord".FindResource(), 
                    ID=ActionTypeEnum.LKG_STOP_RECORD_VIDEO
                },
                new ActionInfo()
                {
                    IsUsed =false,
                    IsAfterUserInter = false,
                    IsTwoBranch = false,
                    Name =  "LkgOMUReport".FindResource(),
                    ID = ActionTypeEnum.LKG_OMU_REPORT,
                    Default = "99"
                }
            };
        }

        /// <summary>
        /// Forwards any value change, including one set through binding or styles, to the CLR
        /// setter so OnPropertyChanged also runs for it.
        /// </summary>
        private static void NeedSaveChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as AlarmLinkageControl;
            if (null == control)
                return;
            control.NeedSave = (bool)e.NewValue;
        }
        /// <summary>
        /// The setter captures the old value before SetValue so the extra OnPropertyChanged call
        /// carries the real old and new pair.
        /// </summary>
        public bool NeedSave
        {
            get
            {
                return (bool)GetValue(NeedSaveProperty);
            }
            set
            {
                bool oldValue = NeedSave;
                SetValue(NeedSaveProperty, value);
                OnPropertyChanged(new DependencyPropertyChangedEventArgs(NeedSaveProperty, oldValue, value));
            }
        }
        

        /// <summary>
        /// Sets up the popup to open beside the clicked button and close on an outside click, then
        /// caches the five styles; FindResource throws if a style key cannot be resolved, so the
        /// resources must be reachable when the control is constructed.
        /// </summary>
        public AlarmLinkageControl()
        {
            actionSelector.Placement = PlacementMode.Right;
            actionSelector.StaysOpen = false;
            Style tmpStyle;

            tmpStyle = FindResource("BtnAlarmLinkageArrowStyle") as Style;
            styles.Add("BtnAlarmLinkageArrowStyle", tmpStyle);
            tmpStyle = FindResource("BtnAlarmLinkageActionStyle") as Style;
            styles.Add("BtnAlarmLinkageActionStyle", tmpStyle);
            tmpStyle = FindResource("BtnAlarmLinkageDashStyle") as Style;
            styles.Add("BtnAlarmLinkageDashStyle", tmpStyle);
            tmpStyle = FindResource("TextBlockComStyle") as Style;
            styles.Add("TextBlockComStyle", tmpStyle);
            tmpStyle = FindResource("BtnComTextStyle") as Style;
            styles.Add("BtnComTextStyle", tmpStyle);
        }

        //增加功能，让外部告知，有一些order的menuitem，因为某些原因不能显示。
        public void SetUnexpects(List<ActionTypeEnum> unexpects = null)
        {
            // Marking an entry used hides it from CreateActionSelectorMenu. ClearAll resets these
            // flags, so marks set before a SetData on a populated control do not survive it.
            if (null != unexpects && unexpects.Count > 0)
            {
                foreach (ActionTypeEnum e in unexpects)
                {
                    typeInfos[(int)e].IsUsed = true;    // 表示已经用过了，下次就不显示在PopupMenu也是是说不可用。
                }
            }
        }
        /// <summary>
        /// Reverses SetUnexpects by clearing IsUsed on the given types; this also makes an already
        /// placed type selectable again, since the flag is shared.
        /// </summary>
        public void ShowUnexpects(List<ActionTypeEnum> unexpects = null)
        {
            if (null != unexpects && unexpects.Count > 0)
            {
                foreach (ActionTypeEnum e in unexpects)
                {
                    typeInfos[(int)e].IsUsed = false;
                }
            }
        }

        /// <summary>
        /// Creates the empty root node (Info null, so it shows "+") at a default position; OnRender
        /// later recenters it horizontally. The root is on the main chain, so its menu offers every
        /// unused type.
        /// </summary>
        public void Start()
        {
            actRoot = new Action(ActLinkEnum.ACTION)
            {
                Left = 240,
                Top = 40,
            };
            // Style keys come from the constructor's cache; a key missing from the dictionary
            // would throw here.
            actRoot.MainControl.Style = styles["BtnAlarmLinkageActionStyle"];
            actRoot.Edit.Style = styles["BtnComTextStyle"];
            actRoot.Label.Style = styles["TextBlockComStyle"];
            actRoot.MainControl.Width = 40;
            actRoot.MainControl.Height = 40;
            actRoot.MainControl.Click += new RoutedEventHandler(MainControl_Click);
            actRoot.Edit.Click += new RoutedEventHandler(Edit_Click);
            actRoot.IsAfterUserInteractive = false;
            actRoot.AddChildren(Children);
        }

        /// <summary>
        /// Delay text of the two-branch node as read by the last GetData; null when the flow has no
        /// such node.
        /// </summary>
        public string DelayTime { get; set; }
        /// <summary>
        /// Walks the chain from the root and returns one entity per configured node, skipping empty
        /// placeholder nodes. With withCheck set, it returns null as soon as a page that has never
        /// been saved (IsDataSaved null) fails its Check, so callers get either a full list or
        /// nothing.
        /// </summary>
        public List<AlarmLinkageActionEntity> GetData(bool withCheck = true)
        {
            DelayTime = null;
            List<AlarmLinkageActionEntity> retList = new List<AlarmLinkageActionEntity>();
            Stack<Action> stack = new Stack<Action>();

            if (null == actRoot)
                return retList;
            // Because DownLink is pushed before DownLinkEx, the right (delayed) chain is popped
            // and emitted before the left one. Example: main 1, 2, user interaction, right B1,
            // left A1 gives the order 1, 2, user interaction, B1, A1.
            stack.Push(actRoot);
            while (stack.Count > 0)
            {
                Action act = stack.Pop();
                if (null != act.Info)
                {
                    // A two-branch node has no config page; its only parameter is the delay typed
                    // on its right link, which also becomes DelayTime.
                    if (act.Info.IsTwoBranch)
                    {
                        act.Info.Data.GlobalParam = act.DownLinkEx.DelayTime.Text.Trim();
                        DelayTime = act.Info.Data.GlobalParam;
                    }
                    else
                    {
                        // For other nodes the page's current state replaces the stored entity, so
                        // changes made on the page are read even before it is closed.
                        act.Info.Data = act.Info.ConfigCtrl.GetDataSelf();
                        if (withCheck && null == act.Info.ConfigCtrl.IsDataSaved)
                        {
                            if (!act.Info.ConfigCtrl.Check())
                                return null;
                        }
                    }
                    // Empty device and user lists become null so the output matches what the
                    // server-side entity expects; IsSame treats a null list here as equal to an
                    // empty baseline list.
                    if (null != act.Info.Data.DevList && 0 == act.Info.Data.DevList.Count)
                    {
                        act.Info.Data.DevList = null;
                    }
                    if (null != act.Info.Data.UserList && 0 == act.Info.Data.UserList.Count)
                    {
                        act.Info.Data.UserList = null;
                    }
                    // This writes into the shared ActionInfo.Data, which is also the object
                    // SetData loaded, so the baseline lives in a separate copy.
                    retList.Add(act.Info.Data);
                }
                if (null != act.DownLink)
                {
                    stack.Push(act.DownLink.StopAction);
                }
                if (null != act.DownLinkEx)
                {
                    stack.Push(act.DownLinkEx.StopAction);
                }
            }
            
            return retList;
        }
        /// <summary>
        /// Rebuilds the flow from a list: clears everything, recreates the root, snapshots the
        /// list, then places each entity on a node by its branch. actCur follows the main chain and
        /// then the left chain; actTmp follows the right chain once a two-branch node has set it.
        /// </summary>
        public void SetData(List<AlarmLinkageActionEntity> actions)
        {
            actsOrg.Clear();
            ClearAll();
            Start();
            if (null == actions)
                return;
            // Snapshot is taken before any node can write into the entities.
            SetOrgActs(actions);
            Action actCur = actRoot;
            Action actTmp = null;       // 用于左右action切换

            foreach(AlarmLinkageActionEntity aale in actions)
            {
                actThis = actCur;
                if (AlarmLinkageBranchEnum.EXECUTE_ALLWAYS == aale.ActionBranch)
                {
                    // The node takes the single shared entry for this type, so a second entity of
                    // the same type would share it and overwrite the first one's Data.
                    actCur.Info = typeInfos[(int)aale.ActionType];
                    actCur.Info.Data = aale;
                    actCur.Info.IsUsed = true;
                    if (actCur.Info.IsTwoBranch)
                    {
                        // Left link first, then right, so DownLink is the confirm branch and
                        // DownLinkEx the delay branch, the order GetData and SetActionPos rely on.
                        CreateLeftAction(actCur);
                        CreateRightAction(actCur);
                        actTmp = actCur.DownLinkEx.StopAction;
                        // The handler is detached while the text is filled in, so loading does not
                        // run a NeedSave comparison against a half-built flow.
                        actCur.DownLinkEx.DelayTime.TextChanged -= new TextChangedEventHandler(DelayTime_TextChanged);
                        actCur.DownLinkEx.DelayTime.Text = actCur.Info.Data.GlobalParam;
                        actCur.DownLinkEx.DelayTime.TextChanged += new TextChangedEventHandler(DelayTime_TextChanged);
                        // Later EXECUTE_AFTER_CONFIRM entities continue on the left placeholder
                        // created above.
                        actCur = actCur.DownLink.StopAction;
                    }
                    else
                    {
                        // Non-branching entries fill their config page and get a new empty
                        // placeholder below, which becomes the next node to fill.
                        actCur.Info.ConfigCtrl.SetData(aale);
                        CreateNormalAction(actCur);
                        actCur = actCur.DownLink.StopAction;
                    }
                }
                else if (AlarmLinkageBranchEnum.EXECUTE_AFTER_CONFIRM == aale.ActionBranch)
                {
                    actCur.Info = typeInfos[(int)aale.ActionType];
                    actCur.Info.Data = aale;
                    actCur.Info.IsUsed = true;
                    actCur.Info.ConfigCtrl.SetData(aale);
                    CreateNormalAction(actCur);
                    actCur = actCur.DownLink.StopAction;
                }
                else if (AlarmLinkageBranchEnum.EXECUTE_DELAYED == aale.ActionBranch && null != actTmp)
                {
                    actTmp.Info = typeInfos[(int)aale.ActionType];
                    actTmp.Info.ConfigCtrl.SetData(aale);
                    actTmp.Info.Data = aale;
                    actTmp.Info.IsUsed = true;
                    CreateNormalAction(actTmp);
                    actTmp = actTmp.DownLink.StopAction;
                }
            }
        }

        /// <summary>
        /// Setting this invalidates the visual so OnRender re-applies enabled and visible states to
        /// every node.
        /// </summary>
        public bool IsEditable
        {
            get 
            {
                return isEditable;
            }
            set
            {
                isEditable = value;
                Redraw();
            }
        }

        /// <summary>
        /// List comparison against the baseline. A null list is never equal, even to an empty
        /// baseline; otherwise counts must match and each position must match its baseline entry,
        /// so the same actions in another order count as different.
        /// </summary>
        public bool IsSame(List<AlarmLinkageActionEntity> acts)
        {
            if (null == acts && 0 < actsOrg.Count)
                return false;
            if (null != acts && actsOrg.Count != acts.Count)
                return false;
            return null != acts && !acts.Where((t, i) => !IsSame(actsOrg[i], t)).Any();
        }

        #region help functions

        /// <summary>
        /// act1 comes from actsOrg, whose lists SetOrgActs always creates, so only act2's lists are
        /// checked for null. A null list in act2 equals an empty list in act1 and differs from a
        /// non-empty one; element order counts.
        /// </summary>
        bool IsSame(AlarmLinkageActionEntity act1, AlarmLinkageActionEntity act2)
        {
            if (act1.ActionBranch != act2.ActionBranch)
                return false;
            if (act1.ActionType != act2.ActionType)
                return false;
            if (act1.GlobalParam != act2.GlobalParam)
                return false;

            if (null != act2.DevList)
            {
                if (act1.DevList.Count != act2.DevList.Count)
                    return false;
                for (int k = 0; k < act1.DevList.Count; k++)
                {
                    if (act1.DevList[k].DevCode != act2.DevList[k].DevCode)
                        return false;
                    if (act1.DevList[k].Param != act2.DevList[k].Param)
                        return false;
                }
            }
            else if (act1.DevList.Count > 0)
                return false;
            if (null != act2.UserList)
            {
                if (act1.UserList.Count != act2.UserList.Count)
                    return false;
                for (int k = 0; k < act1.UserList.Count; k++)
                {
                    if (act1.UserList[k].UserId != act2.UserList[k].UserId)
                        return false;
                    if (act1.UserList[k].UserDomainCode != act2.UserList[k].UserDomainCode)
                        return false;
                }
            }
            else if (act1.UserList.Count > 0)
                return false;
            return true;
        }
        /// <summary>
        /// Copies each entity with fresh device and user lists so later edits to the loaded objects
        /// leave the baseline untouched. Device and user lists are iterated directly, so each
        /// incoming entity must carry both lists.
        /// </summary>
        private void SetOrgActs(List<AlarmLinkageActionEntity> actions)
        {
            foreach (AlarmLinkageActionEntity aale in actions)
            {
                AlarmLinkageActionEntity newAle = new AlarmLinkageActionEntity()
                {
                    ActionBranch = aale.ActionBranch,
                    ActionType = aale.ActionType,
                    DevList = new List<DevCurtInfo>()
                };
                foreach(DevCurtInfo dci in aale.DevList)
                {
                    DevCurtInfo newDci = new DevCurtInfo()
                    {
                        DevCode = dci.DevCode,
                        DevName = dci.DevName,
                        Param = dci.Param,
                    };
                    newAle.DevList.Add(newDci);
                }
                newAle.GlobalParam = aale.GlobalParam;
                newAle.UserList = new List<UserCurtInfo>();
                foreach (UserCurtInfo uci in aale.UserList)
                {
                    UserCurtInfo newUci = new UserCurtInfo()
                    {
                        UserId = uci.UserId,
                        UserDomainCode = uci.UserDomainCode,
                        UserName = uci.UserName
                    };
                    newAle.UserList.Add(newUci);
                }
                actsOrg.Add(newAle);
            }

        }
        /// <summary>
        /// Hides all config pages, walks the whole structure clearing each node's IsUsed and
        /// deleting nodes and links, removes every canvas child, and finally clears the menu flags
        /// of all types. Does nothing before Start has run.
        /// </summary>
        private void ClearAll()
        {
            if (null == actRoot)
                return;
            CollapsedAllBut();
            Stack<ActLinkBase> stack = new Stack<ActLinkBase>();
            stack.Push(actRoot);

            do
            {
                ActLinkBase alb = stack.Pop();
                if (ActLinkEnum.ACTION == alb.ALType)
                {
                    Action act = alb as Action;
                    if (null != act && null != act.Info)
                    {
                        act.Info.IsUsed = false;
                    }
                    if (null != act && null != act.DownLink)
                    {
                        stack.Push(act.DownLink);
                    }
                    if (null != act && null != act.DownLinkEx)
                    {
                        stack.Push(act.DownLinkEx);
                    }
                    if (null != act)
                        act.Delete(false);
                }
                else
                {
                    Link lnk = alb as Link;
                    if (null != lnk && null != lnk.StopAction)
                    {
                        stack.Push(lnk.StopAction);
                    }
                    if (null != lnk)
                        lnk.Delete();
                }
            } while (stack.Count > 0);

            // Removes every child, including anything placed here outside the node and link
            // objects.
            Children.RemoveRange(0, Children.Count);
            actRoot = null;
            actThis = null;
            SetMenuInfo(false);
        }

        /// <summary>
        /// Sets every type's IsUsed except NO_USE, which keeps its initial true.
        /// </summary>
        private void SetMenuInfo(bool isUsed)
        {
            foreach (ActionInfo ai in typeInfos)
            {
                if (ai.ID != ActionTypeEnum.NO_USE)
                {
                    ai.IsUsed = isUsed;
                }
            }
        }

        /// <summary>
        /// Shows only the config page of the given type. With the default argument it first clears
        /// the device tree state of a visible preset page; the loop stops at the preset entry it
        /// finds.
        /// </summary>
        public void CollapsedAllBut(ActionTypeEnum id = ActionTypeEnum.NO_USE)
        {
            if (ActionTypeEnum.NO_USE == id && null != TypeInfos && TypeInfos.Count > 0)
            {
                foreach (ActionInfo ai in TypeInfos)
                {
                    if (ai.ID == ActionTypeEnum.LKG_PRESET && null != ai.ConfigCtrl && ai.ConfigCtrl.Visibility == Visibility.Visible)
                    {
                        UserCtrlPresetCfg ucpc = ai.ConfigCtrl as UserCtrlPresetCfg;
                        if (null != ucpc)
                        {
                            ucpc.ClearDeviceTreeState();
                        }
                        break;
                    }
                }
            }
            // All other pages are collapsed before the chosen one is shown, so at most one page is
            // visible at a time; a page that goes from visible to hidden raises IsVisibleChanged,
            // which ConfigCtrl_IsVisibleChanged handles.
            for (int k = 0; k < typeInfos.Count; k++)
            {
                if (null != typeInfos[k].ConfigCtrl)
                {
                    if (k != (int)id)
                    {
                        typeInfos[k].ConfigCtrl.Visibility = Visibility.Collapsed;
                    }
                }
            }
            for (int k = 0; k < typeInfos.Count; k++)
            {
                if (null != typeInfos[k].ConfigCtrl)
                {
                    if (k == (int)id)
                    {
                        typeInfos[k].ConfigCtrl.Visibility = Visibility.Visible;
                        LogService.Debug(String.Format(" Current config page is {0}", typeInfos[k].Name));
                    }
                }
            }
        }

        /// <summary>
        /// Opens the config page of an existing node. It is refused while another edit is open,
        /// clears NeedSave so the hide handler can later toggle it, loads the node's entity into
        /// the page, and shows the page. The Edit button is collapsed on empty placeholders, so
        /// act.Info is set whenever this runs.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            if (IsEditing)
            {
                MessageBoxDialog.ShowMessage("PleaseConfigAction".FindResource(), "Hint".FindResource());
                return;
            }
            IsEditing = true;
            if (NeedSave) NeedSave = !NeedSave;
            ActionGuid = Guid.NewGuid().ToString();
            Button btn = sender as Button;
            if (null != btn)
            {
                Action act = btn.Tag as Action;
                if (null != act)
                {
                    if (null != act.Info.ConfigCtrl)
                    {
                        act.Info.ConfigCtrl.SetDataSelf(act.Info.Data);
                        // Detaching before attaching keeps one handler per page even when it is
                        // edited repeatedly.
                        act.Info.ConfigCtrl.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(ConfigCtrl_IsVisibleChanged);
                        act.Info.ConfigCtrl.IsVisibleChanged += new DependencyPropertyChangedEventHandler(ConfigCtrl_IsVisibleChanged);
                    }
                    CollapsedAllBut(act.Info.ID);
                }
            }
            
        }

        /// <summary>
        /// Runs when a watched config page goes from visible to hidden, ending the edit. A page
        /// reporting a saved state toggles NeedSave, which Edit_Click and ModifyAction cleared
        /// beforehand, so it normally turns on; otherwise the flag is recomputed against the
        /// baseline without running page checks.
        /// </summary>
        private void ConfigCtrl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            AlarmLinkageConfigBaseCtrl userCfgCtrl = sender as AlarmLinkageConfigBaseCtrl;
            if (null == userCfgCtrl)
                return;
            if((bool)e.OldValue == true && (bool)e.NewValue == false)
            {
                if (null != userCfgCtrl.IsDataSaved && (bool)userCfgCtrl.IsDataSaved)
                    NeedSave = !NeedSave;
                else
                {
                    NeedSave = !IsSame(GetData(false));
                }
                IsEditing = false;
            }
        }

        /// <summary>
        /// Only invalidates; the actual layout and labeling happen in OnRender.
        /// </summary>
        private void Redraw()
        {
            InvalidateVisual();
        }

        /// <summary>
        /// Hangs a left branch under a two-branch node: a smaller empty placeholder marked
        /// after-interaction and left, joined by a LEFT_LINE link made of a slanted line (140 px
        /// tall), a confirm box and an 80 px line. New controls are added to the canvas before
        /// CreateConnection joins the nodes.
        /// </summary>
        private void CreateLeftAction(Action actSelf)
        {
            Action actReference;
            Link lnk;
            actReference = new Action(ActLinkEnum.ACTION)
            {
                IsAfterUserInteractive = true,
                IsLeft = true,
            };
            actReference.MainControl.Style = styles["BtnAlarmLinkageActionStyle"];
            actReference.Edit.Style = styles["BtnComTextStyle"];
            actReference.Label.Style = styles["TextBlockComStyle"];
            actReference.MainControl.Width = actionW_AfterUserInter;
            actReference.MainControl.Height = actionH_AfterUserInter;
            actReference.MainControl.Click += new RoutedEventHandler(MainControl_Click);
            actReference.Edit.Click += new RoutedEventHandler(Edit_Click);
            actReference.AddChildren(Children);

            lnk = new Link(ActLinkEnum.LEFT_LINE);
            lnk.Line1.Tag = "Left";
            lnk.Line1.Style = styles["BtnAlarmLinkageArrowStyle"];
            lnk.Line1.Height = lineSlaxhH*2;
            lnk.Line2.Style = styles["BtnAlarmLinkageArrowStyle"];
            lnk.Line2.Height = lineAfterUserCfmLen;
            lnk.UserConfirm.Style = styles["BtnAlarmLinkageDashStyle"];
            lnk.UserConfirm.Width = actionW_AfterUserInter;
            lnk.UserConfirm.Height = actionH_AfterUserInter;
            lnk.Prompt.Style = styles["TextBlockComStyle"];
            lnk.AddChildren(Children);
            lnk.CreateConnection(actSelf, actReference);
        }
        /// <summary>
        /// Same as CreateRightAction's left counterpart but for the delay branch: its placeholder
        /// is marked right, its lower line is 140 px, and it adds the delay box, its prompt and the
        /// delay text box whose edits update NeedSave.
        /// </summary>
        private void CreateRightAction(Action actSelf)
        {
            Action actReference;
            Link lnk;
            actReference = new Action(ActLinkEnum.ACTION)
            {
                IsAfterUserInteractive = true,
                IsLeft = false,
            };
            actReference.MainControl.Style = styles["BtnAlarmLinkageActionStyle"];
            actReference.Edit.Style = styles["BtnComTextStyle"];
            actReference.Label.Style = styles["TextBlockComStyle"];
            actReference.MainControl.Width = actionW_AfterUserInter;
            actReference.MainControl.Height = actionH_AfterUserInter;
            actReference.MainControl.Click += new RoutedEventHandler(MainControl_Click);
            actReference.Edit.Click += new RoutedEventHandler(Edit_Click);
            actReference.AddChildren(Children);

            lnk = new Link(ActLinkEnum.RIGHT_LINE);
            lnk.Line1.Tag = "Right";
            lnk.Line1.Style = styles["BtnAlarmLinkageArrowStyle"];
            lnk.Line1.Height = lineSlaxhH * 2;
            lnk.Line2.Style = styles["BtnAlarmLinkageArrowStyle"];
            lnk.Line2.Height = lineDelayAutoCfmLen;
            lnk.UserConfirm.Style = styles["BtnAlarmLinkageDashStyle"];
            lnk.UserConfirm.Width = actionW_AfterUserInter;
            lnk.UserConfirm.Height = actionH_AfterUserInter;
            lnk.Delay.Style = styles["BtnAlarmLinkageDashStyle"];
            lnk.Delay.Width = delayW;
            lnk.Delay.Height = delayH;
            lnk.Prompt.Style = styles["TextBlockComStyle"];
            lnk.PromptDelay.Style = styles["TextBlockComStyle"];
            lnk.AddChildren(Children);
            // Removed before adding so the handler is attached only once per text box.
            lnk.DelayTime.TextChanged -= new TextChangedEventHandler(DelayTime_TextChanged);
            lnk.DelayTime.TextChanged += new TextChangedEventHandler(DelayTime_TextChanged);
            
            lnk.CreateConnection(actSelf, actReference);
        }

        private void DelayTime_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Every edit to the delay text recomputes the unsaved flag against the loaded snapshot.
            NeedSave = !IsSame(GetData(false));
        }
        /// <summary>
        /// Appends an empty placeholder under actSelf through an 80 px vertical link. The new node
        /// copies actSelf's branch flags so the chain stays on the same branch and takes the 36 px
        /// size inside branches or 40 px on the main chain.
        /// </summary>
        private void CreateNormalAction(Action actSelf)
        {
            Action actReference;
            Link lnk;
            actReference = new Action(ActLinkEnum.ACTION) 
            { 
                IsAfterUserInteractive=actSelf.IsAfterUserInteractive,
                IsLeft = actSelf.IsLeft,
            };
            actReference.MainControl.Style = styles["BtnAlarmLinkageActionStyle"];
            actReference.Edit.Style = styles["BtnComTextStyle"];
            actReference.Label.Style = styles["TextBlockComStyle"];
            if (actReference.IsAfterUserInteractive)
            {
                actReference.MainControl.Width = actionW_AfterUserInter;
                actReference.MainControl.Height = actionH_AfterUserInter;

            }
            else
            {
                actReference.MainControl.Width = actionW;
                actReference.MainControl.Height = actionH;
            }
            actReference.MainControl.Click += new RoutedEventHandler(MainControl_Click);
            actReference.Edit.Click += new RoutedEventHandler(Edit_Click);
            actReference.AddChildren(Children);

            lnk = new Link(ActLinkEnum.VER_LINE);
            lnk.Line.Style = styles["BtnAlarmLinkageArrowStyle"];
            lnk.Line.Height = lineVerLen;
            lnk.AddChildren(Children);
            // An OMU report node has nothing to edit, so its Edit button is disabled once the node
            // is configured.
            actSelf.Edit.IsEnabled = (actSelf.Info.ID == ActionTypeEnum.LKG_OMU_REPORT) ? false : true;
            lnk.CreateConnection(actSelf, actReference);
        }
        /// <summary>
        /// Turns a placeholder into a configured node: binds the type's shared entry, gives it a
        /// new entity with the type's default parameter, and derives the branch from position
        /// (left: after confirm, right: delayed, main chain: always). Then it grows two branches or
        /// one new placeholder below.
        /// </summary>
        private void AddNewAction(Action actSelf, ActionInfo ti)
        {
            actSelf.Info = ti;
            actSelf.Info.Data = new AlarmLinkageActionEntity() { ActionType = actSelf.Info.ID, GlobalParam = actSelf.Info.Default };
            if (actSelf.IsAfterUserInteractive)
                actSelf.Info.Data.ActionBranch = actSelf.IsLeft ? AlarmLinkageBranchEnum.EXECUTE_AFTER_CONFIRM : AlarmLinkageBranchEnum.EXECUTE_DELAYED;
            else
                actSelf.Info.Data.ActionBranch = AlarmLinkageBranchEnum.EXECUTE_ALLWAYS;
            if (actSelf.Info.IsTwoBranch)
            {
                CreateLeftAction(actSelf);
                CreateRightAction(actSelf);
            }
            else
            {
                CreateNormalAction(actSelf);
            }
        }

        /// <summary>
        /// 单侧的action开始节点的处理
        /// </summary>
        private void DelSingleBranch(Action actSelf)
        {
            // Removes one node from a single chain and closes the gap: the next node takes its
            // place in the chain, and everything below moves up by the removed node's height plus
            // its link's height.
            double extendSize = 0;
            Stack<ActLinkBase> stack = new Stack<ActLinkBase>();
            Link lnkNext = actSelf.DownLink;
            extendSize += actSelf.Height;
            actSelf.DelChildren(Children);
            stack.Push(lnkNext.StopAction);
            extendSize += lnkNext.Height;
            lnkNext.DelChildren(Children);
            // Deleting the root makes the next node the new root, with no link above it.
            if (actSelf == actRoot)
            {
                actRoot = lnkNext.StopAction;
                actRoot.UpLink = null;
                lnkNext.Delete();
                actSelf.Delete(false);
            }
            else
            {
                // Otherwise the link above is re-pointed to the next node, and that node's back
                // link to this link.
                actSelf.UpLink.StopAction = lnkNext.StopAction;
                lnkNext.StopAction.UpLink = actSelf.UpLink;
                lnkNext.Delete();
                actSelf.Delete(false);
            }

            // Shifts every remaining node and link below the removal point, on both branches, by
            // extendSize.
            do
            {
                ActLinkBase alb = stack.Pop();
                switch (alb.ALType)
                {
                    case ActLinkEnum.ACTION:
                        Action act = alb as Action;
                        if (null != act)
                        {
                            act.Top -= extendSize;
                            Link lnk = act.DownLink;
                            if (null != lnk)
                            {
                                stack.Push(lnk);
                            }
                            Link lnkEx = act.DownLinkEx;
                            if (null != lnkEx)
                            {
                                stack.Push(lnkEx);
                            }
                        }
                        break;
                    case ActLinkEnum.VER_LINE:
                    case ActLinkEnum.LEFT_LINE:
                    case ActLinkEnum.RIGHT_LINE:
                        lnkNext = alb as Link;
                        if (null != lnkNext)
                        {
                            lnkNext.Top -= extendSize;
                            stack.Push(lnkNext.StopAction);
                        }
                        break;
                }
            } while (stack.Count > 0);
        }

        /// <summary>
        /// Removes everything under a two-branch node: both links and all nodes on both branches,
        /// freeing each removed node's action type for the menu again. The walk pushes each link's
        /// next node before deleting the link.
        /// </summary>
        private void DelDoubleBranch(Action actSelf)
        {
            Stack<ActLinkBase> stack = new Stack<ActLinkBase>();
            stack.Push(actSelf.DownLink);
            stack.Push(actSelf.DownLinkEx);
            actSelf.Delete(true);
            do
            {
                ActLinkBase alb = stack.Pop();
                switch (alb.ALType)
                {
                    case ActLinkEnum.ACTION:
                        Action act = alb as Action;
                        if (null != act && null != act.Info)
                        {
                            act.Info.IsUsed = false;
                        }
                        if (null != act)
                        {
                            act.DelChildren(Children);
                            Link lnk = act.DownLink;
                            if (null != lnk)
                            {
                                stack.Push(lnk);
                            }
                            Link lnkEx = act.DownLinkEx;
                            if (null != lnkEx)
                            {
                                stack.Push(lnkEx);
                            }
                            act.Delete(false);
                        }
                        break;
                    case ActLinkEnum.VER_LINE:
                    case ActLinkEnum.LEFT_LINE:
                    case ActLinkEnum.RIGHT_LINE:
                        Link lnkNext = alb as Link;
                        if (null != lnkNext)
                        {
                            stack.Push(lnkNext.StopAction);
                            lnkNext.Delete();
                            lnkNext.DelChildren(Children);
                        }
                        break;
                }
            } while (stack.Count > 0);
        }
        /// <summary>
        /// ti is the menu entry that was clicked, i.e. the DELETE entry; clearing it undoes
        /// btn_Click's mark so Delete stays in the menu. A node without a link below is an empty
        /// placeholder, so there is nothing to remove.
        /// </summary>
        private void DelAction(Action actSelf, ActionInfo ti)
        {
            ti.IsUsed = false;
            if(null == actSelf.DownLink)
                return;

            if (actSelf.Info.IsTwoBranch)
            {
                DelDoubleBranch(actSelf);
            }
            else
            {
                DelSingleBranch(actSelf);
            }
            // Hides every config page, since the one showing may have belonged to the removed
            // node.
            CollapsedAllBut();
        }

        /// <summary>
        /// Adds the chosen type to the clicked placeholder and opens its config page. Only types
        /// with a page to fill (not two-branch, not OMU report) enter editing mode and clear
        /// NeedSave; for those the flag is settled when the page closes.
        /// </summary>
        private void ModifyAction(Action actSelf, ActionInfo ti)
        {
            if (!ti.IsTwoBranch && ti.ID != ActionTypeEnum.LKG_OMU_REPORT)
            {
                IsEditing = true;
                if (NeedSave) NeedSave = !NeedSave;
            }
            AddNewAction(actSelf, ti);
            if (null != ti.ConfigCtrl)
            {
                ti.ConfigCtrl.SetDataSelf(ti.Data);
                ti.ConfigCtrl.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(ConfigCtrl_IsVisibleChanged);
                ti.ConfigCtrl.IsVisibleChanged += new DependencyPropertyChangedEventHandler(ConfigCtrl_IsVisibleChanged);
            }
            CollapsedAllBut(ti.ID);
        }

        /// <summary>
        /// Empty placeholders get the add-action menu; configured nodes get the option menu. The
        /// popup opens only if at least one entry passed the filters.
        /// </summary>
        private void MainControl_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (null != btn)
            {
                Action thisAct = btn.Tag as Action;
                bool needPopupMenu = false;
                actThis = thisAct;
                if (null != thisAct && null == thisAct.Info)
                {
                    LogService.Debug("Begin to create pop up button.....");
                    // Without the record backup permission the backup record entry is dropped from
                    // this instance's menu list; List.Remove does nothing if it is already gone.
                    if (!SingletonObj.LoginUserOperationCode.Contains(RoleOperationCode.OR_MANAGER_RECORD_BACKUP))
                    {
                        actMenuOrder.Remove(ActionTypeEnum.LKG_BAK_RECORD_VIDEO);
                    }
                    needPopupMenu = CreateActionSelectorMenu(actMenuOrder, thisAct.IsAfterUserInteractive);
                }
                else if (null != thisAct)
                {
                    LogService.Debug("Begin to create pop up button.....");
                    needPopupMenu = CreateActionSelectorMenu(optMenuOrder, thisAct.IsAfterUserInteractive);
                }
                if (needPopupMenu)
                {
                    LogService.Debug("Menu created successed, show pop up.....");
                    actionSelector.PlacementTarget = btn;
                    actionSelector.IsOpen = true;
                }
            }
        }

        /// <summary>
        /// Applies a popup pick to actThis. The type is marked used first so it disappears from
        /// later menus; if an edit is still open the mark is undone and nothing changes.
        /// </summary>
        private void btn_Click(object sender, RoutedEventArgs e)
        {
            ActionGuid = Guid.NewGuid().ToString();
            actionSelector.IsOpen = false;
            Button btn = sender as Button;
            if (null != btn)
            {
                ActionInfo ti = btn.Tag as ActionInfo;
                if (null != ti)
                {
                    ti.IsUsed = true;
                    if (ti.ID == ActionTypeEnum.DELETE)
                    {
                        DelAction(actThis, ti);
                        // Deletion has no page to close, so NeedSave is recomputed here at once.
                        NeedSave = !IsSame(GetData(false));
                    }
                    else
                    {
                        if (IsEditing)
                        {
                            ti.IsUsed = false;
                            MessageBoxDialog.ShowMessage("PleaseConfigAction".FindResource(), "Hint".FindResource());
                            return;
                        }                        
                        ModifyAction(actThis, ti);
                        // OMU report also has no page, so its NeedSave is settled at once as well.
                        if(ti.ID == ActionTypeEnum.LKG_OMU_REPORT)
                            NeedSave = !IsSame(GetData(false));
                    }
                    
                }
            }
            Redraw();
        }

        /// <summary>
        /// 创建右参数Menu
        /// </summary>
        private bool CreateActionSelectorMenu(List<ActionTypeEnum> lst, bool isAfter)
        {
            bool isNeedPopup = false;
            StackPanel sp = actionSelector.Child as StackPanel;
            if (null != sp)
                sp.Children.Clear();
            actionSelector.Width = 155;

            foreach (ActionTypeEnum ate in lst)
            {
                ActionInfo thisAI = typeInfos[(int)ate];
                if (!thisAI.IsUsed && (!isAfter || thisAI.IsAfterUserInter))
                {
                    Button btn = new Button()
                    {
                        Style = styles["BtnComTextStyle"],
                        Width = 155,
                        SnapsToDevicePixels = true,
                        Height = 22,
                        Content = thisAI.Name,
                        Tag = thisAI,
                        HorizontalAlignment = HorizontalAlignment.Left
                    };
                    btn.Click += new RoutedEventHandler(btn_Click);

                    if (null != sp)
                        sp.Children.Add(btn);
                    isNeedPopup = true;

                }
            }
            if (null != sp)
                actionSelector.Height = 22 * sp.Children.Count;
            return isNeedPopup;
        }

        /// <summary>
        /// Places a node's button, label and edit button, then positions the links below it and
        /// pushes them for OnRender's walk. Label and edit start 10 px right of the button; the
        /// edit button sits at half the button's height.
        /// </summary>
        private void SetActionPos(Action act, Stack<ActLinkBase> stack)
        {
            Canvas.SetLeft(act.MainControl, act.Left);
            Canvas.SetTop(act.MainControl, act.Top);
            Canvas.SetLeft(act.Label, act.Left + act.MainControl.Width + 10);
            Canvas.SetTop(act.Label, act.Top);
            Canvas.SetLeft(act.Edit, act.Left + act.MainControl.Width + 10);
            Canvas.SetTop(act.Edit, act.Top + act.MainControl.Height / 2);

            if (null != act.Info && act.Info.IsTwoBranch)
            {
                if (null != act.DownLink)
                {
                    // Branch links sit lineSlaxhW to each side, centered on the 36 px confirm box.
                    // With Left 240 and a 40 px button: left 240 − 121.24 + 2 ≈ 120.76, right ≈
                    // 363.24, both 110 px below the node's top.
                    act.DownLink.Left = act.Left - lineSlaxhW + (act.MainControl.Width - act.DownLink.UserConfirm.Width) / 2;
                    act.DownLink.Top = act.Top + act.MainControl.Height + lineSlaxhH;
                    stack.Push(act.DownLink);
                }
                if (null != act.DownLinkEx)
                {
                    act.DownLinkEx.Left = act.Left + lineSlaxhW + (act.MainControl.Width - act.DownLinkEx.UserConfirm.Width) / 2;
                    act.DownLinkEx.Top = act.Top + act.MainControl.Height + lineSlaxhH;
                    stack.Push(act.DownLinkEx);
                }
            }
            else
            {
                if (null != act.DownLink)
                {
                    // A single link is centered under the button and starts at its bottom edge.
                    act.DownLink.Left = act.Left + (act.MainControl.Width - act.DownLink.Line.Width) / 2;
                    act.DownLink.Top = act.Top + act.MainControl.Height;
                    stack.Push(act.DownLink);
                }
                else
                {
                    // Only the last placeholder of a chain reaches this branch; its label shows
                    // the choose-an-action prompt, hidden when the control is read-only.
                    act.Label.Visibility = isEditable ? Visibility.Visible : Visibility.Hidden;
                }
            }
        }
        /// <summary>
        /// Labels a node and sets its enabled state. Main-chain nodes are numbered 1, 2, 3…,
        /// left-branch nodes A1, A2…, right-branch nodes B1, B2…, with separate counters so each
        /// branch numbers top-down. A placeholder still uses up a counter value but shows "+".
        /// </summary>
        private void SetActionDisplay(Action act, ref int mOrder, ref int lOrder, ref int rOrder)
        {
            if (act.IsAfterUserInteractive)
            {
                if (act.IsLeft)
                {
                    act.MainControl.Content = "A" + lOrder++;
                }
                else
                {
                    act.MainControl.Content = "B" + rOrder++;
                }
            }
            else
            {
                act.MainControl.Content = (mOrder++).ToString();
            }
            if (null != act.Info)
            {
                act.Label.Text = act.Info.Name;
                act.MainControl.IsEnabled = isEditable;
                if (act.Info.IsTwoBranch)
                    act.Edit.Visibility = Visibility.Collapsed;
                else
                {
                    act.Edit.Visibility = isEditable ? Visibility.Visible : Visibility.Hidden;
                }
            }
            else
            {
                act.Label.Text = "ClickToChooseAction".FindResource();
                act.Edit.Visibility = Visibility.Collapsed;
                act.MainControl.Content = "+";
                act.MainControl.IsEnabled = isEditable;
            }
        }

        /// <summary>
        /// The next node goes straight below the line, at the start node's Left and the line's
        /// height (80) below the link top.
        /// </summary>
        private void SetVerLinkPos(Link link, Stack<ActLinkBase> stack)
        {
            Canvas.SetLeft(link.Line, link.Left);
            Canvas.SetTop(link.Line, link.Top);
            if (null != link.StopAction)
            {
                link.StopAction.Left = link.StartAction.Left;
                link.StopAction.Top = link.Top + link.Line.Height;
                stack.Push(link.StopAction);
            }
        }
        /// <summary>
        /// The slanted line begins 70 px above the link top, i.e. at the parent's bottom edge,
        /// centered on a 40 px parent button. The first left-branch node goes below the confirm box
        /// and the 80 px line.
        /// </summary>
        private void SetLeftLinkPos(Link link, Stack<ActLinkBase> stack)
        {
            Canvas.SetLeft(link.Line1, link.StartAction.Left + (40 - link.Line1.Width) / 2);
            Canvas.SetTop(link.Line1, link.Top - lineSlaxhH);
            Canvas.SetLeft(link.UserConfirm, link.Left);
            Canvas.SetTop(link.UserConfirm, link.Top);
            Canvas.SetLeft(link.Prompt, link.Left + link.UserConfirm.Width + 10);
            Canvas.SetTop(link.Prompt, link.Top + 10);
            Canvas.SetLeft(link.Line2, link.Left + (36 - link.Line2.Width) / 2);
            Canvas.SetTop(link.Line2, link.Top + link.UserConfirm.Height);
            if (null != link.StopAction)
            {
                link.StopAction.Left = link.Left;
                link.StopAction.Top = link.Top + link.UserConfirm.Height + link.Line2.Height;
                stack.Push(link.StopAction);
            }
        }
        /// <summary>
        /// Line1's left works out the same as the left branch's: link.Left − lineSlaxhW + (36 −
        /// w)/2 = parent.Left + 2 + (36 − w)/2 = parent.Left + (40 − w)/2, so both slanted lines
        /// start from the parent's center. The delay box, its prompt and the text box sit 84 px
        /// below the confirm box, inside the longer 140 px line.
        /// </summary>
        private void SetRightLinkPos(Link link, Stack<ActLinkBase> stack)
        {
            Canvas.SetLeft(link.Line1, link.Left - lineSlaxhW + (36 - link.Line1.Width) / 2);
            Canvas.SetTop(link.Line1, link.Top - lineSlaxhH);
            Canvas.SetLeft(link.UserConfirm, link.Left);
            Canvas.SetTop(link.UserConfirm, link.Top);
            Canvas.SetLeft(link.Prompt, link.Left + link.UserConfirm.Width + 10);
            Canvas.SetTop(link.Prompt, link.Top + 10);
            Canvas.SetLeft(link.Line2, link.Left + (36 - link.Line2.Width) / 2);
            Canvas.SetTop(link.Line2, link.Top + link.UserConfirm.Height);
            Canvas.SetLeft(link.Delay, link.Left + 5);
            Canvas.SetTop(link.Delay, link.Top + link.UserConfirm.Height + 84);
            Canvas.SetLeft(link.PromptDelay, link.Left + link.UserConfirm.Width + 10);
            Canvas.SetTop(link.PromptDelay, link.Top + link.UserConfirm.Height + 84 + 6);
            // The text box follows the prompt, so its place depends on the prompt's measured
            // width.
            Canvas.SetLeft(link.DelayTime, link.Left + link.UserConfirm.Width + link.PromptDelay.ActualWidth + 14);
            Canvas.SetTop(link.DelayTime, link.Top + link.UserConfirm.Height + 84 + 2);
            if (null != link.StopAction)
            {
                link.StopAction.Left = link.Left;
                link.StopAction.Top = link.Top + link.UserConfirm.Height + link.Line2.Height;
                stack.Push(link.StopAction);
            }
        }

        /// <summary>
        /// Recomputes the whole layout on each render: centers the root, walks every node and link
        /// from it, labels and positions each, and sets the canvas height from the lowest element.
        /// </summary>
        protected override void OnRender(System.Windows.Media.DrawingContext dc)
        {
            base.OnRender(dc);
            if (null == actRoot)
                return;
            // Root Left is (width − 160)/2 clamped to 160..240: width 600 gives 220, width 300
            // gives 70 → 160, width 800 gives 320 → 240.
            actRoot.Left = (this.ActualWidth - 160) / 2;
            if (actRoot.Left < 160)
            {
                actRoot.Left = 160;
            }
            else if (actRoot.Left > 240)
            {
                actRoot.Left = 240;
            }
            // Counters restart at 1 each render, so numbers always follow the current structure.
            int MarkOrder = 1, LeftOrder = 1, RightOrder = 1;
            double heightForNextLinkStart = 0;
            Stack<ActLinkBase> stack = new Stack<ActLinkBase>();
            stack.Push(actRoot);
            do
            {
                ActLinkBase alb = stack.Pop();
                // Tracks the lowest element's top plus one vertical link length, giving room below
                // the last node.
                if (alb.Top + lineVerLen > heightForNextLinkStart)
                {
                    heightForNextLinkStart = alb.Top + lineVerLen;
                }

                if (ActLinkEnum.ACTION == alb.ALType)
                {
                    Action act = alb as Action;
                    SetActionDisplay(act, ref MarkOrder, ref LeftOrder, ref RightOrder);
                    SetActionPos(act, stack);
                }
                else if (ActLinkEnum.VER_LINE == alb.ALType)
                {
                    Link link = alb as Link;
                    SetVerLinkPos(link, stack);
                }
                else if (ActLinkEnum.LEFT_LINE == alb.ALType)
                {
                    Link link = alb as Link;
                    if (null != link)
                    {
                        link.UserConfirm.Content = "A";
                        SetLeftLinkPos(link, stack);
                    }
                }
                else if (ActLinkEnum.RIGHT_LINE == alb.ALType)
                {
                    Link link = alb as Link;
                    if (null != link)
                    {
                        link.UserConfirm.Content = "B";
                        link.DelayTime.IsEnabled = isEditable;
                        SetRightLinkPos(link, stack);
                    }
                }
            } while (stack.Count > 0);
            // Sizing the canvas to its content lets a surrounding scroll container scroll the
            // whole flow.
            Height = heightForNextLinkStart;
        }
        #endregion
    }
}
