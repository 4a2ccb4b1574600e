/*
 * Builds and manages the WPF controls for one connector between two Action nodes in an alarm flow
 * diagram, with the shape chosen by the ActLinkEnum value passed to the constructor. The
 * constructor creates only the controls that shape needs, AddChildren and DelChildren place them
 * into or take them out of a panel's children, and CreateConnection wires the link between a start
 * and a stop Action. Each per-shape branch in Height, AddChildren and DelChildren touches only the
 * fields that the same shape's constructor branch filled, so those members must stay in step with
 * it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using JALLATIX.CU.Common.Utils;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Alarm.UI
{
    public class Link: ActLinkBase
    {
        private Button line;
        private Button line1;
        private Button userConfirm;
        private Button line2;
        private Button delay;
        private TextBlock prompt;
        private TextBlock promptDelay;
        private TextBox delayTime;

        /// <summary>
        /// Plain stored value; nothing in this class reads it or keeps it in sync with the
        /// delayTime text box.
        /// </summary>
        private int _delayTimeText;

        public int DelayTimeText
        {
            get { return _delayTimeText; }
            set { _delayTimeText = value; }
        }

        public Link(ActLinkEnum t): base(t)
        {
            // Any other enum value creates no controls, so every control field stays null and
            // AddChildren, DelChildren and Height do nothing or return 0.
            if (ActLinkEnum.VER_LINE == t)
            {
                line = new Button();
            }
            else if (ActLinkEnum.LEFT_LINE == t)
            {
                line1 = new Button();
                userConfirm = new Button();
                prompt = new TextBlock
                {
                    Text = "UserConfirm".FindResource()
                };
                line2 = new Button();
            }
            else if (ActLinkEnum.RIGHT_LINE == t)
            {
                line1 = new Button();
                userConfirm = new Button();
                prompt = new TextBlock
                {
                    Text = "DelayAutoConfirm".FindResource()
                };
                line2 = new Button();
               
                delay = new Button();
                promptDelay = new TextBlock
                {
                    Text = "SetDelayTime".FindResource()
                };

                // MaxLength 5 limits the box to five characters, which is more than the four
                // digits of the 3600 upper bound below.
                delayTime = new TextBox
                {
                    Width = 60,
                    Text = "300",
                    MaxLength = 5
                };
                var bidingEndDateTime = new Binding
                {
                    Source = delayTime,
                    Path = new PropertyPath("Text")
                };
                delayTime.SetBinding(TextBox.TextProperty, bidingEndDateTime);
                // Attaches a range check of 30 to 3600 to the box, passing its current text; the
                // default of 300 falls inside that range.
                TextBoxValidationRulesSetting.SetTxtRangeRule(
                    delayTime,
                    30,
                    3600,
                    delayTime.Text
                    );
                // Assigns the default again after the binding and range rule have been set up on
                // the box.
                delayTime.Text = "300";
            }
        }

        /// <summary>
        /// Only drops this link's references to its two actions; the actions' own DownLink,
        /// DownLinkEx or UpLink still point here, and the controls stay in any panel until
        /// DelChildren is called.
        /// </summary>
        public void Delete()
        {
            StartAction = null;
            StopAction = null;
        }

        public TextBlock Prompt
        {
            get
            {
                return prompt;
            }
        }

        public TextBlock PromptDelay
        {
            get
            {
                return promptDelay;
            }
        }

        public TextBox DelayTime
        {
            get
            {
                return delayTime;
            }
        }

        public double Height
        {
            get
            {
                if (ALType == ActLinkEnum.VER_LINE)
                {
                    return line.Height;
                }
                else if (ALType == ActLinkEnum.LEFT_LINE || ALType == ActLinkEnum.RIGHT_LINE)
                {
                    // Counts only half of line1. For example, with line1 at 40, userConfirm at 30
                    // and line2 at 20, the height is 20 + 30 + 20 = 70.
                    return line1.Height / 2 + userConfirm.Height + line2.Height;
                }
                else return 0;
            }
        }

        /// <summary>
        /// Order matters for drawing: in a WPF panel, children added later appear above earlier
        /// ones, so the prompts and delay box sit on top of the lines and buttons.
        /// </summary>
        public void AddChildren(UIElementCollection uiEC)
        {
            if (ALType == ActLinkEnum.VER_LINE)
            {
                uiEC.Add(line);
            }
            else if (ALType == ActLinkEnum.LEFT_LINE)
            {
                uiEC.Add(line1);
                uiEC.Add(userConfirm);
                uiEC.Add(line2);
                uiEC.Add(prompt);
            }
            else if (ALType == ActLinkEnum.RIGHT_LINE)
            {
                uiEC.Add(line1);
                uiEC.Add(userConfirm);
                uiEC.Add(line2);
                uiEC.Add(delay);
                uiEC.Add(prompt);
                uiEC.Add(promptDelay);
                uiEC.Add(delayTime);
            }
        }

        /// <summary>
        /// Removes exactly the set that AddChildren added for the same shape; ALType must not
        /// change between the two calls.
        /// </summary>
        public void DelChildren(UIElementCollection uiEC)
        {
            if (ALType == ActLinkEnum.VER_LINE)
            {
                uiEC.Remove(line);
            }
            else if (ALType == ActLinkEnum.LEFT_LINE)
            {
                uiEC.Remove(line1);
                uiEC.Remove(userConfirm);
                uiEC.Remove(line2);
                uiEC.Remove(prompt);
            }
            else if (ALType == ActLinkEnum.RIGHT_LINE)
            {
                uiEC.Remove(line1);
                uiEC.Remove(userConfirm);
                uiEC.Remove(line2);
                uiEC.Remove(delay);
                uiEC.Remove(prompt);
                uiEC.Remove(promptDelay);
                uiEC.Remove(delayTime);
            }
        }

        /// <summary>
        /// Right-hand links attach to self through DownLinkEx and all other shapes through
        /// DownLink, so one action can carry one link of each kind. IsAfterUserInteractive is
        /// copied from empty once, at the time of this call, and does not follow later changes.
        /// </summary>
        public void CreateConnection(Action self, Action empty)
        {
            if (ActLinkEnum.RIGHT_LINE == ALType)
            {
                self.DownLinkEx = this;
            }
            else
            {
                self.DownLink = this;
            }
            StartAction = self;
            StopAction = empty;
            empty.UpLink = this;
            IsAfterUserInteractive = empty.IsAfterUserInteractive;
        }

        public Button Line
        {
            get
            {
                return line;
            }
        }

        public Button Line1
        {
            get
            {
                return line1;
            }
        }

        public Button UserConfirm
        {
            get
            {
                return userConfirm;
            }
        }

        public Button Line2
        {
            get
            {
                return line2;
            }
        }

        public Button Delay
        {
            get
            {
                return delay;
            }
        }

        private Action startAction;

        public Action StartAction
        {
            get { return startAction; }
            set { startAction = value; }
        }
        private Action stopAction;

        public Action StopAction
        {
            get { return stopAction; }
            set { stopAction = value; }
        }
    }
}
