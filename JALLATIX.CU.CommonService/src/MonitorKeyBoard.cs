/*
 * Turns input from a network keyboard into CommonMessager notifications, either by buffering WPF
 * key presses into a short text command or by mapping numeric key codes straight to messages. Key
 * presses arrive through AddKey, which, while IsOn is true, appends letters and digits to a shared
 * buffer until Return or Escape hands the text to DealKey. DealKey sends OK or CANCEL for an empty
 * buffer, or passes the text to ParseCmd, which splits it into a command letter and a value,
 * stores the value on the shared NetWorkEntity and calls Excute to publish the matching message.
 * Excute then replaces that entity and empties the letter list, so each typed command starts
 * fresh. The two AddKeyValue overloads skip the buffer and publish one message per recognised
 * code, some cases recording speed, camera or window on the entity along the way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.EIVS.CoreService;
using JALLATIX.CU.Entity.DTO.NetWorkBoard;
using System.Windows.Input;

namespace JALLATIX.CU.CommonService
{
    /// <summary>
    /// Holds one typed command at a time; Instance returns a shared object, but the public
    /// constructor also allows separate objects, each with its own buffer, letter list and entity.
    /// </summary>
    public class MonitorKeyBoard
    {
        /// <summary>
        /// Backing field for Instance, created on first read and returned on every later read.
        /// </summary>
        private static MonitorKeyBoard monitorKeyBoard;

        /// <summary>
        /// Letters naming the command for Excute: ParseCmd adds one letter, DealKey adds the
        /// letters of OK or CANCEL, and Excute clears the list after every match attempt.
        /// </summary>
        private readonly List<char> cmdList;
        /// <summary>
        /// Text typed since the last completed command, filled by AddKey and cleared by ParseCmd
        /// once the command has been published.
        /// </summary>
        private readonly StringBuilder sb;
        /// <summary>
        /// Values gathered for the current command; Excute replaces it with a new object, so a
        /// value set here lasts only until the next Excute.
        /// </summary>
        private NetWorkEntity netWorkEntity;
        /// <summary>
        /// Time of the last call NeedSendCmd accepted, compared with timeout to let a repeated key
        /// through again.
        /// </summary>
        private DateTime lastUpdateTime;

        /// <summary>
        /// Milliseconds NeedSendCmd waits before accepting the same key code again; with 3000, a
        /// repeated code passes at most once every three seconds unless another code comes between.
        /// </summary>
        private int timeout = 3000;
        /// <summary>
        /// Last key code NeedSendCmd accepted, starting at KeyBoardMin so any other first code
        /// counts as a change.
        /// </summary>
        private int LastCommand = (int)NetworkKeyBoardCommand.KeyBoardMin;

        /// <summary>
        /// Starts with an empty buffer, letter list and entity; lastUpdateTime is set here, so the
        /// timeout for a first repeat counts from construction.
        /// </summary>
        public MonitorKeyBoard()
        {
            sb = new StringBuilder();
            netWorkEntity = new NetWorkEntity();
            cmdList = new List<char>();
            lastUpdateTime = DateTime.Now;
            LastCommand = (int)NetworkKeyBoardCommand.KeyBoardMin;
        }

        /// <summary>
        /// Creates the shared object on the first read and returns that same object afterwards.
        /// </summary>
        public static MonitorKeyBoard Instance
        {
            get
            {
                if (null == monitorKeyBoard)
                {
                    monitorKeyBoard = new MonitorKeyBoard();
                }
                return monitorKeyBoard;
            }
        }

        /// <summary>
        /// Gate for AddKey only: while false, key presses are dropped, but DealKey and both
        /// AddKeyValue overloads still act on their input.
        /// </summary>
        private bool isOn;

        public bool IsOn
        {
            get { return isOn; }
            set { isOn = value; }
        }

        /// <summary>
        /// Ends the typed command. isEnter matters only when the buffer is empty: true publishes OK
        /// and false publishes CANCEL. With text in the buffer both values parse it the same way,
        /// so Escape does not discard typed text.
        /// </summary>
        public void DealKey(bool isEnter = true)
        {
            var sCmd = sb.ToString();
            LogService.DebugFormatted("Enter DealKey NetKeyBoard, cmd:{0}", sCmd);

            // Whitespace-only text counts as empty here, and this branch does not clear the
            // buffer, so such text stays in front of the next typed command.
            if (string.IsNullOrWhiteSpace(sCmd))
            {
                if (isEnter)
                {
                    // These two letters make "OK", which Excute matches to NetWorkKeyboardOk.
                    cmdList.Add('O');
                    cmdList.Add('K');
                }
                else
                {
                    // Excute joins these six letters into "CANCEL" and publishes
                    // NetWorkKeyboardCancel.
                    cmdList.Add('C');
                    cmdList.Add('A');
                    cmdList.Add('N');
                    cmdList.Add('C');
                    cmdList.Add('E');
                    cmdList.Add('L');
                }
                Excute();
            }
            else
            {
                // ParseCmd publishes the command and then clears the buffer.
                ParseCmd(sCmd);
                LogService.DebugFormatted("Leave DealKey NetKeyBoard");
            }
        }

        /// <summary>
        /// Splits the typed text into its first character, the command letter, and the rest, the
        /// value. Example: "G7" gives key 'G' and value "7", sets CameraGroup to "7", and Excute
        /// publishes NetWorkLocateCameraGroup with "7". A one-character command leaves the value
        /// empty.
        /// </summary>
        private void ParseCmd(string cmd)
        {
            LogService.DebugFormatted("Enter ParseCmd NetKeyBoard");
            // DealKey only passes text that is not empty or whitespace, so index 0 exists.
            var key = cmd[0];
            cmdList.Add(key);
            var value = string.Empty;

            if (cmd.Length > 1)
            {
                value = cmd.Substring(1);
            }

            // Makes sure there is an entity to store the value on; Excute normally leaves a fresh
            // one in place.
            if (null == netWorkEntity)
            {
                netWorkEntity = new NetWorkEntity();
            }

            // Only C, G, M, S, T and U store a value. Any other letter still goes to Excute, which
            // then matches no case and publishes nothing but still resets the entity and letter
            // list.
            switch (key)
            {
                case 'C':
                    netWorkEntity.Camera = value;
                    break;
                case 'G':
                    netWorkEntity.CameraGroup = value;
                    break;
                case 'M':
                    netWorkEntity.Window = value;
                    break;
                case 'S':
                    netWorkEntity.Switch = value;
                    break;
                case 'T':
                    netWorkEntity.TvWall = value;
                    break;
                case 'U':
                    netWorkEntity.Monitor = value;
                    break;
            }

            // Excute reads cmdList and netWorkEntity, not the buffer, and resets both; the buffer
            // is cleared afterwards so the next key press starts a new command.
            Excute();
            sb.Clear();

            LogService.DebugFormatted("Leave ParseCmd NetKeyBoard");
        }

        /// <summary>
        /// Joins the collected letters into one string and publishes the message for that exact
        /// string, passing the matching entity value as the only payload item. A string such as "X"
        /// matches no case and publishes nothing. The entity and letter list are reset whether or
        /// not a message was sent.
        /// </summary>
        protected void Excute()
        {
            LogService.DebugFormatted("Enter Excute NetKeyBoard");
            // This local builder shadows the field buffer, which Excute leaves untouched.
            var sb = new StringBuilder();
            foreach (var i in cmdList)
            {
                sb.Append(i);
            }

            LogService.DebugFormatted("Enter Excute NetKeyBoard {0}", sb.ToString());
            switch (sb.ToString())
            {
                case "C":
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkLocateCamera, new object[] { netWorkEntity.Camera });
                    break;
                case "G":
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkLocateCameraGroup, new object[] { netWorkEntity.CameraGroup });
                    break;
                case "S":
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkLocateSwitch, new object[] { netWorkEntity.Switch });
                    break;
                case "M":
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkLocateWindow, new object[] { netWorkEntity.Window });
                    break;
                case "T":
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkLocateTvwall, new object[] { netWorkEntity.TvWall });
                    break;
                case "U":
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkLocateMonitor, new object[] { netWorkEntity.Monitor });
                    break;
                case "OK":
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyboardOk);
                    break;
                case "CANCEL":
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyboardCancel);
                    break;
            }
            // Replacing the entity drops every value set by ParseCmd or AddKeyValue, including
            // Speed, Camera and Window.
            netWorkEntity = new NetWorkEntity();
            cmdList.Clear();
            LogService.DebugFormatted("Leave Excute NetKeyBoard");
        }

        /// <summary>
        /// Decides whether a key code should be acted on, throttling repeats. Codes in the two
        /// ranges below pass every time; any other code passes when it differs from the last
        /// accepted one, or when the same code comes more than timeout after the last acceptance.
        /// Example: the same code at 0 s, 1 s and 3.5 s is accepted at 0 s if it is new, rejected
        /// at 1 s, and accepted at 3.5 s, because a rejection does not reset the time.
        /// </summary>
        private bool NeedSendCmd(int key)
        {
            // Codes strictly between PanTitleStartR and ZoomIn, both ends excluded, pass every
            // time and become the last command; this relies on the numeric order of
            // NetworkKeyBoardCommand.
            if (((key > (int)NetworkKeyBoardCommand.PanTitleStartR && key < (int)NetworkKeyBoardCommand.ZoomIn)))
            {
                LastCommand = key;
                lastUpdateTime = DateTime.Now;
                return true;
            }

            // Codes numerically above FocusFar also pass every time.
            if (key > (int)NetworkKeyBoardCommand.FocusFar)
            {
                LastCommand = key;
                lastUpdateTime = DateTime.Now;
                return true;
            }

            // A new code passes at once and restarts the timer.
            if (key != LastCommand)
            {
                LastCommand = key;
                lastUpdateTime = DateTime.Now;
                return true;
            }

            // Same code again: passes only after more than timeout has elapsed; LastCommand
            // already equals key, so only the time is refreshed.
            if (DateTime.Now - lastUpdateTime > TimeSpan.FromMilliseconds(timeout))
            {
                lastUpdateTime = DateTime.Now;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps a NetworkKeyBoardCommand code to one CommonMessager message with value as payload,
        /// without using the typed buffer or Excute; an unknown code publishes nothing. Pan, zoom
        /// and focus codes also record value as Speed on the shared entity, and the lock codes
        /// record Camera and Window, until the next Excute replaces it. wndId is read only by
        /// PtzSwitch and PtzCameraChange.
        /// </summary>
        public void AddKeyValue(int key, string value, string wndId)
        {
            LogService.DebugFormatted("Enter AddKeyValue, key:{0}, value:{1}, wndId:{2}", key, value, wndId);
            switch (key)
            {
                case (int)NetworkKeyBoardCommand.KeyBoardMin:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzUpdatePara, string.Empty);
                    break;
                // For pan, zoom, focus and iris the first payload item is an empty string where
                // the entity overload passes a camera code, and value is the second item.
                case (int)NetworkKeyBoardCommand.PanTitleStartU:
                    netWorkEntity.Speed = value;
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzUp, string.Empty, value);
                    break;
                case (int)NetworkKeyBoardCommand.PanTitleStartD:
                    netWorkEntity.Speed = value;
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzDown, string.Empty, value);
                    break;
                case (int)NetworkKeyBoardCommand.PanTitleStartL:
                    netWorkEntity.Speed = value;
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzLeft, string.Empty, value);
                    break;
                case (int)NetworkKeyBoardCommand.PanTitleStartR:
                    netWorkEntity.Speed = value;
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzRight, string.Empty, value);
                    break;
                case (int)NetworkKeyBoardCommand.IrisOpen:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzIrisOpen, string.Empty, value);
                    break;
                case (int)NetworkKeyBoardCommand.IrisClose:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzIrisClose, string.Empty, value);
                    break;
                // Patrol cases pass value as the first payload item, unlike the pan and iris
                // cases.
                case (int)NetworkKeyBoardCommand.PatrolStart:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzReplayNum, value);
                    break;
                case (int)NetworkKeyBoardCommand.PatrolRepeat:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzRepeatCruise, value);
                    break;
                case (int)NetworkKeyBoardCommand.PatrolSure:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzStartCruise, value, string.Empty);
                    break;
                case (int)NetworkKeyBoardCommand.PatrolEnd:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzStopCruise, value, string.Empty);
                    break;
                case (int)NetworkKeyBoardCommand.ZoomIn:
                    netWorkEntity.Speed = value;
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzZoomIn, string.Empty, value);
                    break;
                case (int)NetworkKeyBoardCommand.ZoomOut:
                    netWorkEntity.Speed = value;
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzZoomOut, string.Empty, value);
                    break;
                case (int)NetworkKeyBoardCommand.FocusNear:
                    netWorkEntity.Speed = value;
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzNearFocus, string.Empty, value);
                    break;
                case (int)NetworkKeyBoardCommand.FocusFar:
                    netWorkEntity.Speed = value;
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzFarFocus, string.Empty, value);
                    break;
                // PtzSwitch and PtzCameraChange both keep camera and window on the entity and pass
                // them as two payload items, to the lock-open and lock-close messages.
                case (int)NetworkKeyBoardCommand.PtzSwitch:
                    netWorkEntity.Camera = value;
                    netWorkEntity.Window = wndId;
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzLockOpen, value, wndId);
                    break;
                case (int)NetworkKeyBoardCommand.PtzCameraChange:
                    netWorkEntity.Camera = value;
                    netWorkEntity.Window = wndId;
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzLockClose, value, wndId);
                    break;
                // These publish the same OK and CANCEL messages DealKey sends for an empty buffer,
                // without touching the buffer or letter list.
                case (int)NetworkKeyBoardCommand.KeyBoardSend:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyboardOk);
                    break;
                case (int)NetworkKeyBoardCommand.KeyBoardCancel:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyboardCancel);
                    break;
                // KeyBoardCamera stores value as Window, not Camera.
                case (int)NetworkKeyBoardCommand.KeyBoardCamera:
                    netWorkEntity.Window = value;
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkDisplayActive, value);
                    break;
                case (int)NetworkKeyBoardCommand.KeyBoardPtzCamera:
                    netWorkEntity.Camera = value;
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzSwitchtoCamera, value);
                    break;
                case (int)NetworkKeyBoardCommand.KeyBoardKeyReset:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyBoardKeyReset, value);
                    break;
                case (int)NetworkKeyBoardCommand.PresetRead:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPresetRead, string.Empty, value);
                    break;
                case (int)NetworkKeyBoardCommand.PtzSwitchtoCamera:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzLockChange, value);
                    break;
                case (int)NetworkKeyBoardCommand.PresetDelete:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPresetDelete, value);
                    break;
                case (int)NetworkKeyBoardCommand.KeyBoardLocateTvchannel:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkLocateTvChannel, value);
                    break;
                case (int)NetworkKeyBoardCommand.KeyBoardLocateXJ:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkLocateXJ, value);
                    break;
                case (int)NetworkKeyBoardCommand.KeyBoardLocateToLoc:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyBoardLocToMapLoc, value);
                    break;
                case (int)NetworkKeyBoardCommand.KeyBoardLocateToXJ:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyBoardMapXJtoMapLoc, value);
                    break;
                case (int)NetworkKeyBoardCommand.KeyBoardLocateToList:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyBoardMapToList, value);
                    break;
                case (int)NetworkKeyBoardCommand.PanTitleStop:
                    CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzStopKey, value);
                    break;
            }
            LogService.DebugFormatted("Leave AddKeyValue");
        }

        /// <summary>
        /// Same kind of mapping for NetWorkKeyBoardEnum codes carried in a NetWorkKeyBoardEntity.
        /// Most PTZ and preset messages name the target camera by CameraCode, while the map and
        /// page cases pass SerciceIndex or the whole entity. Only the pan, zoom and focus cases
        /// write to the shared entity, and only its Speed.
        /// </summary>
        public void AddKeyValue(NetWorkKeyBoardEntity entity)
        {
            LogService.DebugFormatted("Enter AddKeyValue, key:{0}, mon:{1}, window:{2}, camera:{3}, speed:{4}, preset:{5}, recctl:{6}, recpara:{7}, ptzpara:{8}, cameracode:{9}, viewid:{10}, serviceindex:{11}"
                , entity.Key, entity.Mon, entity.Window, entity.Camera, entity.Speed, entity.Preset, entity.Recctl, entity.Recpara, entity.Ptzpara, entity.CameraCode, entity.ViewID, entity.SerciceIndex);
            // Any exception raised while dispatching is logged and rethrown with a bare throw,
            // which keeps the original stack trace, so callers still see the failure.
            try
            {
                switch (entity.Key)
                {
                    case (int)NetWorkKeyBoardEnum.KeyBoardMin:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzUpdatePara, entity.CameraCode);
                        break;
                    case (int)NetWorkKeyBoardEnum.PanTitleStartU:
                        netWorkEntity.Speed = entity.Speed;
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzUp, entity.CameraCode, entity.Speed);
                        break;
                    case (int)NetWorkKeyBoardEnum.PanTitleStartD:
                        netWorkEntity.Speed = entity.Speed;
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzDown, entity.CameraCode, entity.Speed);
                        break;
                    case (int)NetWorkKeyBoardEnum.PanTitleStartL:
                        netWorkEntity.Speed = entity.Speed;
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzLeft, entity.CameraCode, entity.Speed);
                        break;
                    case (int)NetWorkKeyBoardEnum.PanTitleStartR:
                        netWorkEntity.Speed = entity.Speed;
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzRight, entity.CameraCode, entity.Speed);
                        break;
                    case (int)NetWorkKeyBoardEnum.ZoomIn:
                        netWorkEntity.Speed = entity.Speed;
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzZoomIn, entity.CameraCode, entity.Speed);
                        break;
                    case (int)NetWorkKeyBoardEnum.ZoomOut:
                        netWorkEntity.Speed = entity.Speed;
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzZoomOut, entity.CameraCode, entity.Speed);
                        break;
                    case (int)NetWorkKeyBoardEnum.FocusNear:
                        netWorkEntity.Speed = entity.Speed;
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzNearFocus, entity.CameraCode, entity.Speed);
                        break;
                    case (int)NetWorkKeyBoardEnum.FocusFar:
                        netWorkEntity.Speed = entity.Speed;
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzFarFocus, entity.CameraCode, entity.Speed);
                        break;
                    case (int)NetWorkKeyBoardEnum.IrisOpen:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzIrisOpen, entity.CameraCode, entity.Ptzpara);
                        break;
                    case (int)NetWorkKeyBoardEnum.IrisClose:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzIrisClose, entity.CameraCode, entity.Ptzpara);
                        break;
                    case (int)NetWorkKeyBoardEnum.PatrolEnd:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzStopCruise, entity.CameraCode);
                        break;
                    case (int)NetWorkKeyBoardEnum.PatrolSure:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPtzStartCruise, entity.CameraCode);
                        break;
                    case (int)NetWorkKeyBoardEnum.PresetSave:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPresetSave, entity.CameraCode, entity.Preset);
                        break;
                    case (int)NetWorkKeyBoardEnum.PresetRead:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkPresetRead, entity.CameraCode, entity.Preset);
                        break;
                    // Ok publishes NetWorkBatRecordEnterKey with the window, not the
                    // NetWorkKeyboardOk message used by the other paths.
                    case (int)NetWorkKeyBoardEnum.Ok:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkBatRecordEnterKey, entity.Window);
                        break;
                    // Map move and zoom pass the whole entity, so subscribers can read any of its
                    // fields.
                    case (int)NetWorkKeyBoardEnum.KeyBoardMapMove:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyBoardMapMove, entity);
                        break;
                    case (int)NetWorkKeyBoardEnum.KeyBoardMapZoom:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyBoardMapZoom, entity);
                        break;
                    // The window is passed as text, as the typed "M" command does through Excute,
                    // so both paths reach NetWorkLocateWindow with a string.
                    case (int)NetWorkKeyBoardEnum.KeyBoardCamera:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkLocateWindow, entity.Window.ToString());
                        break;
                    case (int)NetWorkKeyBoardEnum.KeyBoardMapRotation:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyBoardMapRotation, entity.SerciceIndex);
                        break;
                    case (int)NetWorkKeyBoardEnum.KeyBoardMapReset:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyBoardMapReset, entity.SerciceIndex);
                        break;
                    case (int)NetWorkKeyBoardEnum.KeyBoardHome:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyBoardHome, entity.SerciceIndex);
                        break;
                    case (int)NetWorkKeyBoardEnum.KeyBoardToSettingPage:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyboardToSettingPage, entity.SerciceIndex);
                        break;
                    case (int)NetWorkKeyBoardEnum.KeyBoardToMain:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyboardToMain, entity.SerciceIndex);
                        break;
                    case (int)NetWorkKeyBoardEnum.KeyBoardToReplay:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyboardToReplay, entity.SerciceIndex);
                        break;
                    // The record key is the only case here that sends both the service index and
                    // the camera code.
                    case (int)NetWorkKeyBoardEnum.KeyBoardRecordKey:
                        CommonMessager.Messenger.NotifyAll(CommonMessagerEnum.NetWorkKeyboardRecordKey, entity.SerciceIndex, entity.CameraCode);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                throw;
            }
            LogService.DebugFormatted("Leave AddKeyValue");
        }

        /// <summary>
        /// Builds the typed command one key at a time, doing nothing while IsOn is false. Letters
        /// append their name, main-row and keypad digits append only the digit, Return and Escape
        /// end the command through DealKey, and any other key appends its full Key name. Example:
        /// C, D1, NumPad2, Return leaves "C12" in the buffer, and DealKey then publishes
        /// NetWorkLocateCamera with "12".
        /// </summary>
        public void AddKey(Key key)
        {
            LogService.DebugFormatted("Enter AddKey, key:{0}", key);
            if (!IsOn)
                return;

            switch (key)
            {
                case Key.A:
                case Key.B:
                case Key.C:
                case Key.D:
                case Key.E:
                case Key.F:
                case Key.G:
                case Key.H:
                case Key.I:
                case Key.J:
                case Key.K:
                case Key.L:
                case Key.M:
                case Key.N:
                case Key.O:
                case Key.P:
                case Key.Q:
                case Key.R:
                case Key.S:
                case Key.T:
                case Key.U:
                case Key.V:
                case Key.W:
                case Key.X:
                case Key.Y:
                case Key.Z:
                    // For A to Z the Key name is the letter itself, so Key.A appends "A".
                    sb.Append(key.ToString());
                    break;
                case Key.D0:
                case Key.D1:
                case Key.D2:
                case Key.D3:
                case Key.D4:
                case Key.D5:
                case Key.D6:
                case Key.D7:
                case Key.D8:
                case Key.D9:
                    // Names D0 to D9 have two characters, so index 1 is the digit: D7 appends '7'.
                    sb.Append(key.ToString()[1]);
                    break;
                case Key.NumPad0:
                case Key.NumPad1:
                case Key.NumPad2:
                case Key.NumPad3:
                case Key.NumPad4:
                case Key.NumPad5:
                case Key.NumPad6:
                case Key.NumPad7:
                case Key.NumPad8:
                case Key.NumPad9:
                    // Names NumPad0 to NumPad9 have the digit at index 6: NumPad4 appends '4'.
                    sb.Append(key.ToString()[6]);
                    break;
                // Escape publishes CANCEL only when nothing has been typed; otherwise the typed
                // text is still parsed and published.
                case Key.Escape:
                    DealKey(false);
                    break;
                case Key.Return:
                    DealKey();
                    break;
                // Any other key adds its whole name, so Tab adds the three letters "Tab" to the
                // buffer.
                default:
                    sb.Append(key.ToString());
                    break;
            }
            LogService.DebugFormatted("Leave AddKey");
        }
    }
}
