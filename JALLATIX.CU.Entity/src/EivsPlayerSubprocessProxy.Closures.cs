/*
 * Argument holders for calls that the subprocess proxy forwards to the player over its WCF
 * channel. Each nested class keeps one operation's arguments in public fields and exposes Call,
 * which takes a channel and passes those fields to the matching IVS_OCX method. It returns that
 * method's int code or string result unchanged. Fields must be assigned before Call runs, and any
 * left unset go through as zero or null. Operations declared on IOcx are reached by casting the
 * IOcxPlayerWindow channel, while decoder operations are invoked on it directly.
 */
using System.ServiceModel;
using JALLATIX.CU.Entity.Constants;
using JALLATIX.CU.Entity.Utility.Log;
using JALLATIX.EIVS.Contract;

namespace JALLATIX.CU.Entity
{
    public partial class EivsPlayerSubprocessProxy : ClientBase<IOcxPlayerWindow>, IOcxPlayerWindow, IOcx
    {
        private sealed partial class StopPlatformPlayBackTVWallAsyncClosure
        {
            /// <summary>
            /// The explicit cast throws InvalidCastException if the channel object does not also
            /// implement IOcx, and the same holds for every Call below that casts.
            /// </summary>
            public int Call(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_StopPlatformPlayBackTVWall_Async(ulTVWallID, ulWndID);
        }

        private sealed class GetStreamIDClosure
        {
            public uint ulWndID;

            /// <summary>
            /// Returns the stream ID text for the given window rather than a status code.
            /// </summary>
            public string Call(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_GetStreamID(ulWndID);
        }

        private sealed class SetStreamIDClosure
        {
            public uint ulWndID;
            public string pStreamID;

            /// <summary>
            /// Sends the window number and stream ID text as given and passes the integer result
            /// back untouched.
            /// </summary>
            public int Call(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_SetStreamID(ulWndID, pStreamID);
        }

        private sealed class AdjustSpeed4TVWallClosure
        {
            public int ulWndID;

            /// <summary>
            /// ulWndID is declared int here, not uint as in the other closures.
            /// </summary>
            public int Call(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_AdjustSpeed4TVWall(ulWndID);
        }

        private sealed class StopPlatformPlayBackTVWallClosure
        {
            public uint ulTVWallID;
            public uint ulWndID;

            /// <summary>
            /// Synchronous counterpart of the async stop in StopPlatformPlayBackTVWallAsyncClosure; both take the wall ID before the
            /// window ID.
            /// </summary>
            public int Call(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_StopPlatformPlayBackTVWall(ulTVWallID, ulWndID);
        }

        private sealed class StartBackupPlayBackTVWallClosure
        {
            public uint ulTVWallID;
            public string pDomainCode;
            public string pNvrCode;
            public string pCameraCode;
            public string pPlaybackParam;
            public uint ulWndID;

            /// <summary>
            /// Arguments go in this order: wall ID, domain, NVR, camera, playback parameter text,
            /// then window ID. Field order must stay in step with that parameter list.
            /// </summary>
            public int Call(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_StartBackupPlayBackTVWall(ulTVWallID, pDomainCode, pNvrCode, pCameraCode, pPlaybackParam, ulWndID);
        }

        private sealed class StopBackuplayBackTVWallClosure
        {
            public uint ulTVWallID;
            public uint ulWndID;

            /// <summary>
            /// Mirrors the platform playback stop, taking the wall ID before the window ID.
            /// </summary>
            public int Call(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_StopBackuplayBackTVWall(ulTVWallID, ulWndID);
        }

        private sealed class StartPUPlayBackTVWallClosure
        {
            public uint ulTVWallID;
            public string pCameraCode;
            public string pPlaybackParam;
            public uint ulWndID;

            /// <summary>
            /// Uses the same wall-first, window-last order as the backup start, without the domain
            /// and NVR codes.
            /// </summary>
            public int Call(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_StartPUPlayBackTVWall(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID);
        }

        private sealed class GetTVWallAbilityClosure
        {
            public string pDecoderID;
        }

        private sealed class GetTVWallPortConfigClosure
        {
            public string pDecoderID;
        }

        private sealed class SetTVWallPortConfigClosure
        {
            public string pConfigPara;
        }

        private sealed class ValidateDecoderClosure
        {
            public string decoderIP;
            public string userName;
            public string pwd;
            public int port;
            public string vendor;

            /// <summary>
            /// Forwards the address, credentials, port and vendor in that order and returns the int
            /// result.
            /// </summary>
            public int Call(IOcxPlayerWindow channel) => channel.IVS_OCX_ValidateDecoder(decoderIP, userName, pwd, port, vendor);
        }

        private sealed class AddDecoderClosure
        {
            public string reqXml;

            /// <summary>
            /// Takes the whole add request as XML text and returns the reply as text.
            /// </summary>
            public string Call(IOcxPlayerWindow channel) => channel.IVS_OCX_AddDecoder(reqXml);
        }

        private sealed class ChangePlayerLogoClosure
        {
            public string fileName;
            public int currentSkinValue;

            /// <summary>
            /// Passes the logo file name together with the current skin value, both as given.
            /// </summary>
            public int Call(IOcxPlayerWindow channel) => ((IOcx)channel).IVS_OCX_ChangePlayerLogo(fileName, currentSkinValue);
        }

        private sealed class DeleteDecoderClosure
        {
            public string code;

            /// <summary>
            /// Deletes by the single code value and returns an int result.
            /// </summary>
            public int Call(IOcxPlayerWindow channel) => channel.IVS_OCX_DeleteDecoder(code);
        }

        private sealed class GetDecoderInfoClosure
        {
            public string decoderID;

            /// <summary>
            /// Returns the decoder's details as text for the given ID.
            /// </summary>
            public string Call(IOcxPlayerWindow channel) => channel.IVS_OCX_GetDecoderInfo(decoderID);
        }

        private sealed class ModifyDecoderClosure
        {
            public string reqXml;

            /// <summary>
            /// Sends the full modification request as XML and returns an int result.
            /// </summary>
            public int Call(IOcxPlayerWindow channel) => channel.IVS_OCX_ModifyDecoder(reqXml);
        }
    }
}
