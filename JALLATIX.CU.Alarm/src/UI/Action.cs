/*
 * Holds the kind, position and two flags of an item placed on a surface, and for an item of ACTION
 * kind also owns three WPF controls (main button, label, edit button). Those controls enter and
 * leave a panel's child collection together. An Action links to one item above and up to two
 * below, and holds an ActionInfo that Delete marks unused and clears. Left and Top are plain
 * values: nothing here moves the controls when they change.
 */
using System.Windows.Controls;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Stores only the kind and placement data; it creates and draws nothing itself.
    /// </summary>
    public class ActLinkBase
    {
        #region 私有变量

        private ActLinkEnum type;
        private double left;
        private double top;
        private bool isAfterUserInteractive = false;
        private bool isLeft = false;

        #endregion

        #region 构造函数

        public ActLinkBase(ActLinkEnum t)
        {
            // The kind is set through the property, and the Action constructor reads it afterwards
            // to decide whether to build controls.
            ALType = t;
        }

        #endregion

        #region 属性

        public ActLinkEnum ALType
        {
            get { return type; }
            set { type = value; }
        }

        public double Left
        {
            get { return left; }
            set { left = value; }
        }

        public double Top
        {
            get { return top; }
            set { top = value; }
        }

        /// <summary>
        /// 是否用户操作后创建
        /// </summary>
        public bool IsAfterUserInteractive
        {
            get { return isAfterUserInteractive; }
            set { isAfterUserInteractive = value; }
        }

        public bool IsLeft
        {
            get { return isLeft; }
            set { isLeft = value; }
        }
        #endregion
    }

    public class Action : ActLinkBase
    {
        #region 私有变量

        private Button btn;
        private TextBlock label;
        private Button edit;

        private ActionInfo info;

        private Link upLink;
        private Link downLink;
        private Link downLinkEx;

        #endregion

        #region 构造函数

        public Action(ActLinkEnum t)
            : base(t)
        {
            // Controls exist only for the ACTION kind; for any other kind btn, label and edit stay
            // null and MainControl, Label and Edit return null.
            if (ActLinkEnum.ACTION == t)
            {
                // Tag = this lets a handler on either button find its owning Action from the
                // sender.
                btn = new Button { Tag = this };
                label = new TextBlock();
                edit = new Button { Content = "Edit".FindResource(), Width = 50, Height = 20, Tag = this };
            }
        }

        #endregion

        #region 属性

        /// <summary>
        /// Reads the main button's height, so it needs an ACTION-kind instance, where btn is not
        /// null.
        /// </summary>
        public double Height
        {
            get { return btn.Height; }
        }

        #endregion

        #region 方法

        /// <summary>
        /// With isTwoBranch true the up link is kept and only the two down links and the info are
        /// dropped.
        /// </summary>
        public void Delete(bool isTwoBranch = false)
        {
            if (!isTwoBranch)
            {
                UpLink = null;
            }
            
            DownLink = null;
            DownLinkEx = null;
            if (Info != null)
            {
                // The shared ActionInfo is marked unused and its Data cleared before the reference
                // is dropped, so code that checks IsUsed sees it as free.
                Info.IsUsed = false;
                Info.Data = null;
                Info = null;
            }
        }

        /// <summary>
        /// Adds in the order button, label, edit, so later children draw above earlier ones in the
        /// panel; any other kind adds nothing.
        /// </summary>
        public void AddChildren(UIElementCollection uiEC)
        {
            if (ALType == ActLinkEnum.ACTION)
            {
                uiEC.Add(btn);
                uiEC.Add(label);
                uiEC.Add(edit);
            }
        }

        /// <summary>
        /// Removes the same three controls, so it should be given the collection that AddChildren
        /// filled.
        /// </summary>
        public void DelChildren(UIElementCollection uiEC)
        {
            if (ALType == ActLinkEnum.ACTION)
            {
                uiEC.Remove(btn);
                uiEC.Remove(label);
                uiEC.Remove(edit);
            }
        }

        #endregion

        #region 其他

        public Button MainControl { get { return btn; } }

        public TextBlock Label { get { return label; } }

        public Button Edit { get { return edit; } }

        public ActionInfo Info
        {
            get { return info; }
            set { info = value; }
        }

        public Link UpLink
        {
            get { return upLink; }
            set { upLink = value; }
        }

        public Link DownLink
        {
            get { return downLink; }
            set { downLink = value; }
        }

        public Link DownLinkEx
        {
            get { return downLinkEx; }
            set { downLinkEx = value; }
        }
        #endregion
    }
}
