/*
 * Holds SFTP login settings and the player window logo settings. SftpInfoEntity is a plain
 * property bag whose Clone copies every field. SystemConfigEntity keeps one shared
 * PlayerLogoConfig per skin in static properties, created by its static constructor. Its static
 * methods pick one of the two configs by comparing a skin name with ResourcesService.BlackSkin.
 */
using System.Xml.Serialization;

using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.EIVS.CoreService.Services;

namespace JALLATIX.CU.Entity.DTO
{
    public class SftpInfoEntity
    {
        public string LoginName { get; set; }
        public string LoginPwd { get; set; }
        public string LoginAdress { get; set; }
        public string LocalFilePath { get; set; }
        public string RemoteFilePath { get; set; }
        public string RemotePath { get; set; }
        public int FTPPort { get; set; }
        public bool IsSaved { get; set; }

        /// <summary>
        /// All eight properties are strings, an int or a bool. The clone therefore shares no
        /// mutable state with the source, and changing one does not affect the other.
        /// </summary>
        public SftpInfoEntity Clone()
        {
            SftpInfoEntity entity = new SftpInfoEntity();
            entity.LoginName = this.LoginName;
            entity.LoginPwd = this.LoginPwd;
            entity.LoginAdress = this.LoginAdress;
            entity.LocalFilePath = this.LocalFilePath;
            entity.RemoteFilePath = this.RemoteFilePath;
            entity.RemotePath = this.RemotePath;
            entity.FTPPort = this.FTPPort;
            entity.IsSaved = this.IsSaved;
            return entity;
        }
    }


    public class SystemConfigEntity
    {
        public const string DefaultSystemName = "eSpace IVS";

        #region 播放窗 LOGO
        /// <summary>
        /// Runs once before the first use of SystemConfigEntity, so both skin configs exist when
        /// the static methods run. Skin and IsUpdated are left at their defaults of null and false.
        /// </summary>
        static SystemConfigEntity()
        {
            SystemConfigEntity.BlackSkin = new PlayerLogoConfig()
            {
                File = "logo_Player_Black.png",
                FileTemp = "logo_Player_Black_temp.png"
            };

            SystemConfigEntity.WhiteSkin = new PlayerLogoConfig()
            {
                File = "logo_Player_White.png",
                FileTemp = "logo_Player_White_temp.png"
            };
        }

        /// <summary>
        /// 黑色风格的LOGO
        /// </summary>
        public static PlayerLogoConfig BlackSkin
        {
            get;
            set;
        }

        /// <summary>
        /// 白色风格的LOGO
        /// </summary>
        public static PlayerLogoConfig WhiteSkin
        {
            get;
            set;
        }

        /// <summary>
        /// 放大图后是否更新图片
        /// </summary>
        /// <param name="skin"></param>
        public static void SetUpdated(string skin)
        {
            // Any skin other than ResourcesService.BlackSkin, null included, marks the white
            // config. IsUpdated is set to true here and never reset to false.
            if (skin == ResourcesService.BlackSkin)
            {
                BlackSkin.IsUpdated = true;
            }
            else
            {
                WhiteSkin.IsUpdated = true;
            }
        }

        /// <summary>
        /// 设置图片名称
        /// </summary>
        /// <param name="logo">配置的LOGO</param>
        /// <param name="skin">皮肤名称</param>
        public static void SetFileOn(string logo, string skin)
        {
            // This changes File on the shared static instance, so every later GetLogoConfig call
            // for that skin sees the new name.
            PlayerLogoConfig config = GetLogoConfig(skin);
            config.File = logo;
        }

        public static PlayerLogoConfig GetLogoConfig(string skin)
        {
            // Uses the same choice as SetUpdated: an exact match on ResourcesService.BlackSkin
            // returns the black config, and any other value returns the white one.
            if (skin == ResourcesService.BlackSkin)
            {
                return BlackSkin;
            }
            else
            {
                return WhiteSkin;
            }
        }
        #endregion
    }

    public class PlayerLogoConfig
    {
        public string Skin { get; set; }

        /// <summary>
        /// 配置图片
        /// </summary>
        public string File { get; set; }

        /// <summary>
        /// 通过路径配置的图片，在缩放界面需要改变时，先设置这个地方，需改为PlayerLogo再实时更新
        /// </summary>
        public string FileTemp { get; set; }

        /// <summary>
        /// 放大界面后是否更新LOGO的配置，需要在放大完整窗口时下发到LOGO控件更新
        /// </summary>
        public bool IsUpdated { get; set; }
    }
}
