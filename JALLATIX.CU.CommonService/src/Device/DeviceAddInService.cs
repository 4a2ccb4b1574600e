/*
 * Supplies driver and template lists for device add-in from values written in code. Each call
 * builds and returns a new list without any OCX or server request, so every call yields the same
 * entries and callers may change their copy.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Utils;
using System.Collections.Generic;

namespace JALLATIX.CU.CommonService.Device
{
    /// <summary>
    /// 平台设备模板接入
    /// </summary>
    public class DeviceAddInService : ServiceBase
    {
        /// <summary>
        /// 获取驱动支持的设备类型驱动连接类型列表
        /// </summary>
        /// <returns></returns>
        public List<DriverEntity> GetDriverListFromServer()
        {
            // There are two entries, TEYES and ONVIF; their DriverType and ConnectType values are
            // codes kept as strings.
            return new List<DriverEntity>() {
                    new DriverEntity()
                    {
                        DriverName= "TEYES",
                        DriverType="0",
                        ConnectType="1"
                    },
                    new DriverEntity()
                    {
                         DriverName= "ONVIF",
                         DriverType="1",
                        ConnectType="3"
                    }
            };
        }

        /// <summary>
        /// 获取模板列表
        /// </summary>
        /// <returns></returns>

        public List<TemplateEntity> GetTemplateListFromServer()
        {
            // There is a single template. Its DriverType holds a driver name such as "ONVIF", not
            // the code string that DriverEntity uses, and UploadDate is a string of digits.
            return new List<TemplateEntity>() {
               new TemplateEntity()
               {
                     DevVendorType="GALVORIO",
                     DriverType="ONVIF",
                     DevModelType="eSpace IPC2601-P",
                     DevFormType=Entity.Enums.DevFormType.IPC,
                     UploadDate="2000000000000",
                     URL="http://sssssssss"
               }
            };
        }
    }
}
