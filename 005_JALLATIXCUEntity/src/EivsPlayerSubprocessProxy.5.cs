using System.ServiceModel;
using JALLATIX.CU.Entity.Constants;
using JALLATIX.CU.Entity.Utility.Log;
using JALLATIX.EIVS.Contract;

namespace JALLATIX.CU.Entity
{
    public partial class EivsPlayerSubprocessProxy : ClientBase<IOcxPlayerWindow>, IOcxPlayerWindow, IOcx
    {
        private sealed partial class fb
        {
            /// <summary>
            /// Closes over fields declared in another part of this partial class, so the window and
            /// wall IDs must be set there before the call runs.
            /// </summary>
            public int ele(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_StopPlatformPlayBackTVWall_Async(ulTVWallID, ulWndID);
        }

        /// <summary>
        /// Each closure class captures one call's arguments so the channel call can be built later
        /// against whatever channel is current.
        /// </summary>
        private sealed class fc
        {
            public uint ulWndID;

            /// <summary>
            /// Returns the stream ID string for the window as the player process reports it.
            /// </summary>
            public string elf(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_GetStreamID(ulWndID);
        }

        private sealed class fd
        {
            public uint ulWndID;
            public string pStreamID;

            public int elg(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_SetStreamID(ulWndID, pStreamID);
        }

        private sealed class fe
        {
            public int ulWndID;

            /// <summary>
            /// The window ID here is a signed int, unlike the uint IDs of the other wall calls.
            /// </summary>
            public int elh(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_AdjustSpeed4TVWall(ulWndID);
        }

        private sealed class ff
        {
            public uint ulTVWallID;
            public uint ulWndID;

            /// <summary>
            /// Synchronous counterpart of the async stop in fb; both take the wall ID before the
            /// window ID.
            /// </summary>
            public int eli(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_StopPlatformPlayBackTVWall(ulTVWallID, ulWndID);
        }

        private sealed class fg
        {
            public uint ulTVWallID;
            public string pDomainCode;
            public string pNvrCode;
            public string pCameraCode;
            public string pPlaybackParam;
            public uint ulWndID;

            /// <summary>
            /// Argument order must follow the contract: wall, domain, NVR, camera, playback
            /// parameters, then window.
            /// </summary>
            public int elj(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_StartBackupPlayBackTVWall(ulTVWallID, pDomainCode, pNvrCode, pCameraCode, pPlaybackParam, ulWndID);
        }

        private sealed class fh
        {
            public uint ulTVWallID;
            public uint ulWndID;

            public int elk(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_StopBackuplayBackTVWall(ulTVWallID, ulWndID);
        }

        private sealed class fi
        {
            public uint ulTVWallID;
            public string pCameraCode;
            public string pPlaybackParam;
            public uint ulWndID;

            public int ell(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_StartPUPlayBackTVWall(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID);
        }

        /// <summary>
        /// Holds only the decoder ID; this class has no call method of its own.
        /// </summary>
        private sealed class fj
        {
            public string pDecoderID;
        }

        private sealed class fk
        {
            public string pDecoderID;
        }

        /// <summary>
        /// Holds only the configuration string; this class has no call method of its own.
        /// </summary>
        private sealed class fl
        {
            public string pConfigPara;
        }

        private sealed class fm
        {
            public string decoderIP;
            public string userName;
            public string pwd;
            public int port;
            public string vendor;

            /// <summary>
            /// Decoder validation goes through the player window contract directly, not the IOcx
            /// cast used by the wall calls.
            /// </summary>
            public int elm(IOcxPlayerWindow channel) => channel.IVS_OCX_ValidateDecoder(decoderIP, userName, pwd, port, vendor);
        }

        private sealed class fn
        {
            public string reqXml;

            public string eln(IOcxPlayerWindow channel) => channel.IVS_OCX_AddDecoder(reqXml);
        }

        private sealed class fo
        {
            public string fileName;
            public int currentSkinValue;

            /// <summary>
            /// The skin value is passed with the logo file name so the player can pick a logo for
            /// the current skin.
            /// </summary>
            public int elo(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_ChangePlayerLogo(fileName, currentSkinValue);
        }

        private sealed class fp
        {
            public string code;

            public int elp(IOcxPlayerWindow channel) => channel.IVS_OCX_DeleteDecoder(code);
        }

        private sealed class fq
        {
            public string decoderID;

            public string elq(IOcxPlayerWindow channel) => channel.IVS_OCX_GetDecoderInfo(decoderID);
        }

        private sealed class fr
        {
            public string reqXml;

            public int elr(IOcxPlayerWindow channel) => channel.IVS_OCX_ModifyDecoder(reqXml);
        }
    }
}
