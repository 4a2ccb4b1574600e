/*
 * Base for floating WPF windows that hide when they lose activation or the mouse leaves, as long
 * as CanHide is true. Setting CanHide also switches Owner: true detaches the window, false
 * attaches it to OwnerWindowForSet, so that window should be assigned before CanHide is set to
 * false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace JALLATIX.CU.CommonBusiness
{
    public  class WinFloatBase : Window
    {

      
        public WinFloatBase()
        {
            // Sets the field, not the property, so Owner is left untouched at construction.
            canHide = true;
            this.MouseLeave += new MouseEventHandler(WinFloatBase_MouseLeave);
            //Window双击 或者到背后  都起上调用放在hide方法，
            Deactivated += new EventHandler(WinFloatBase_Deactivated);
        }
        private bool canHide;
        //浮动窗体鼠标移开 是否可以消失
        public bool CanHide
        {
            get { return canHide; }
            set
            {
                canHide = value;
                if (canHide) //canHide change
                {
                    //此属性置空后，窗口就不会显示在任务列表中了
                    Owner = null;
                }
                else
                {
                    Owner = OwnerWindowForSet;
                }
            }
        }
        Window ownerWindowForSet;//用来设置Owner值得窗体，可以是topmost，也可以是mianwindow

        public Window OwnerWindowForSet
        {
            get { return ownerWindowForSet; }
            set { ownerWindowForSet = value; }
        }
        //窗口失去激活状态
        void WinFloatBase_Deactivated(object sender, EventArgs e)
        {

            if (CanHide)
            {
                Hide();
            }
        }
        void WinFloatBase_MouseLeave(object sender, MouseEventArgs e)
        {

            
            if (CanHide)
            {
                Hide();
            }
        }
    }
}
