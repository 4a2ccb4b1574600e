/*
 * Hosts an ActiveX player control in a borderless form that is hidden from the taskbar, starts it
 * up in the constructor, and re-raises its two native callbacks as .NET events. ReleaseOCX sets a
 * flag before cleanup, so callbacks that arrive during or after teardown are dropped instead of
 * forwarded. OcxShow and ReleaseOCX run their work on the form's UI thread when called from
 * another thread. Everything is logged, and exceptions are caught rather than rethrown.
 */
using System;
using System.ComponentModel;
using JALLATIX.EIVS.CoreService;
using System.Windows.Forms;
using JALLATIX.CU.Entity;
using AxIVS_OCXPlayer;

namespace JALLATIX.CU.OCX
{
    public class frmOCX : Form
    {
        /// <summary>
        /// Set only by ReleaseOCX and never cleared, so once it is true the form forwards no more
        /// events.
        /// </summary>
        private bool isocxreleased;

        private readonly OcxWrapper _ocxWrapper;

        private AxIVS_OCXPlayer.AxIVS_OCXPlayer axIVS_OCXPlayer1;

        public AxIVS_OCXPlayer.AxIVS_OCXPlayer OcxPlayer
        {
            get
            {
                // Only logs; callers still get null back and must check for it.
                if (axIVS_OCXPlayer1 == null)
                {
                    LogService.Debug("frmOCX axIVS_OCXPlayer1 == null");
                }
                return axIVS_OCXPlayer1;
            }
        }

        public OcxWrapper OcxWrapper
        {
            get { return _ocxWrapper; }
        }

        public IntPtr WindowHandle
        {
            get { return Handle; }
        }

        public event EventHandler<IVSOcxEventArgs> IvsWindowEvent;

        public event EventHandler<IVSOcxEventEventArgs> IVS_OCX_Event;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// If any init step throws, the exception is only logged, so _ocxWrapper stays null and the
        /// handlers after the failing step are never attached.
        /// </summary>
        public frmOCX()
        {
            InitializeComponent();

            try
            {
                SuspendLayout();

                axIVS_OCXPlayer1.IVS_OCX_Init();

                // Layout and toolbar values are passed to the control unchanged; their meaning is
                // defined by the control.
                axIVS_OCXPlayer1.IVS_OCX_SetWndLayout(91u);
                axIVS_OCXPlayer1.IVS_OCX_SetToolbar(16255u);

                axIVS_OCXPlayer1.IVS_OCX_Windows_Event += AxIvsOCXPlayer1IvsOCXWindowsEvent;
                axIVS_OCXPlayer1.IVS_OCX_Event += ocx_IVS_OCX_Event;

                ResumeLayout(false);
                // Built last, so it exists only when every earlier step succeeded.
                _ocxWrapper = new OcxWrapper(OcxPlayer);
            }
            catch (Exception ex)
            {
                LogService.Debug(ex);
            }

        }

        private void ocx_IVS_OCX_Event(object sender, AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_EventEvent e)
        {
            LogService.DebugFormatted("AxIvsOCXPlayer1IvsOCXEvent ==== >>> [eventtype]", new object[] { e.lEventType, e.pEventContent });

            // Drops callbacks once ReleaseOCX has started, so subscribers are not called for a
            // control that is being torn down.
            if (!isocxreleased)
            {
                try
                {

                    // The try around this call keeps a subscriber's exception from travelling back
                    // into the control's native callback.
                    if (null != IVS_OCX_Event)
                    {
                        IVS_OCX_Event(this, new IVSOcxEventEventArgs()
                        {
                            Args = e
                        });
                    }

                }
                catch (Exception ax)
                {
                    LogService.Debug(ax);
                }
            }
        }

        public int CurrentThreadId
        {
            // Returns the operating-system thread id of the calling thread, not the managed thread
            // id.
            get { return AppDomain.GetCurrentThreadId(); }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            LogService.Debug("frmOCX closing==>>");
            base.OnClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            LogService.Debug("frmOCX OnClosed==>>");

            base.OnClosed(e);
        }

        private void AxIvsOCXPlayer1IvsOCXWindowsEvent(object sender,
                                       AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEvent e)
        {
            LogService.Debug("AxIvsOCXPlayer1IvsOCXWindowsEvent ==== >>> [eventtype]" + e.lEventType + " " + e.pEventContent);

            // Same release guard and exception handling as ocx_IVS_OCX_Event, but for window
            // events.
            if (!isocxreleased)
            {
                try
                {
                    if (null != IvsWindowEvent)
                    {
                        IvsWindowEvent(this, new IVSOcxEventArgs
                                                 {
                                                     Args = e
                                                 });
                    }
                }
                catch (Exception ax)
                {
                    LogService.Debug(ax);
                }

            }



        }


        public void OcxShow()
        {
            try
            {
                if (axIVS_OCXPlayer1.InvokeRequired)
                {
                    // Invoke blocks the caller until the UI thread has shown the control. The
                    // outer catch handles Invoke's own failures, while OcxPlayerShow logs its own
                    // errors.
                    this.Invoke(new Action(OcxPlayerShow));

                }
                else
                {
                    OcxPlayerShow();
                }
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        private void OcxPlayerShow()
        {
            try
            {

                axIVS_OCXPlayer1.Show();
            }

            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        public void ReleaseOCX()
        {
            // Set before marshalling, so events queued on the UI thread ahead of the cleanup are
            // already ignored.
            isocxreleased = true;
            try
            {
                if (axIVS_OCXPlayer1.InvokeRequired)
                {
                    // Runs synchronously on the UI thread, so the control is cleaned up and
                    // disposed before ReleaseOCX returns, unless an error is logged.
                    this.Invoke(new Action(OcxPlayerCleanUp));

                }
                else
                {
                    OcxPlayerCleanUp();
                }
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        private void OcxPlayerCleanUp()
        {
            try
            {
                LogService.Debug("call OcxPlayerCleanUp begin");
                // Cleanup runs before Dispose so the control can release its resources while it is
                // still alive. The return code is only logged.
                int ret = axIVS_OCXPlayer1.IVS_OCX_Cleanup();
                LogService.Debug("call OcxPlayerCleanUp end:" + ret);
                axIVS_OCXPlayer1.Dispose();
                LogService.Debug("call Dispose end");
            }

            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The base call also disposes child controls in Controls, which includes the player.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOCX));
            this.axIVS_OCXPlayer1 = new AxIVS_OCXPlayer.AxIVS_OCXPlayer();
            ((System.ComponentModel.ISupportInitialize)(this.axIVS_OCXPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // axIVS_OCXPlayer1
            // 
            this.axIVS_OCXPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axIVS_OCXPlayer1.Enabled = true;
            this.axIVS_OCXPlayer1.Location = new System.Drawing.Point(0, 0);
            this.axIVS_OCXPlayer1.Name = "axIVS_OCXPlayer1";
            this.axIVS_OCXPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axIVS_OCXPlayer1.OcxState")));
            this.axIVS_OCXPlayer1.Size = new System.Drawing.Size(979, 693);
            this.axIVS_OCXPlayer1.TabIndex = 0;
            // 
            // frmOCX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 693);
            this.Controls.Add(this.axIVS_OCXPlayer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmOCX";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.axIVS_OCXPlayer1)).EndInit();
            this.ResumeLayout(false);

        } 
        #endregion

    }
}
