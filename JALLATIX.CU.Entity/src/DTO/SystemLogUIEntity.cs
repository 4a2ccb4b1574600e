/*
 * Maps code strings to display text taken from localized resources, in two classes: one for
 * system-log operation functions and one for operation results. Each object fills its own
 * dictionary once, in Init, when it is constructed. A static property hands out a shared instance,
 * created the first time it is read. Lookups go both ways: GetValue turns a code into text, GetKey
 * turns text back into a code, and the list methods return every entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Services;

namespace JALLATIX.CU.Entity.DTO
{
    public class SystemLogOperationFunctionCHSEntity
    {
        private const string PROJECTCODE = "99";
        private static SystemLogOperationFunctionCHSEntity instance;
        private Dictionary<string, string> SLOFDic;
        public SystemLogOperationFunctionCHSEntity()
        {
            this.Init();
        }

        public static SystemLogOperationFunctionCHSEntity Instance
        {
            get
            {
                // The shared instance is built on the first read of this property. The constructor
                // is public as well, so callers can still create separate instances, and each one
                // runs Init again.
                if (instance == null)
                    instance = new SystemLogOperationFunctionCHSEntity();
                return instance;
            }
        }

        private void Init()
        {
            SLOFDic = new Dictionary<string, string>();
            // Dictionary.Add throws ArgumentException on a repeated key, so each code may be added
            // only once in this method.
            SLOFDic.Add("9900", ResourcesService.FindResouce("SystemLog0000"));
            SLOFDic.Add("9901", ResourcesService.FindResouce("SystemLogOp01"));
            SLOFDic.Add("9902", ResourcesService.FindResouce("SystemLogOp02"));
            SLOFDic.Add("9903", ResourcesService.FindResouce("SystemLogOp03"));
            SLOFDic.Add("9904", ResourcesService.FindResouce("SystemLogOp04"));
            SLOFDic.Add("9905", ResourcesService.FindResouce("SystemLogOp05"));
            SLOFDic.Add("9906", ResourcesService.FindResouce("SystemLogOp06"));
            SLOFDic.Add("9907", ResourcesService.FindResouce("SystemLogOp07"));
            SLOFDic.Add("9908", ResourcesService.FindResouce("SystemLogOp08"));
            SLOFDic.Add("9909", ResourcesService.FindResouce("SystemLogOp09"));
            // Code 9910 is only added when SingletonObj.IsPlat_Vcn500 is false. On that platform
            // GetValue("9910") returns string.Empty, and GetKeys and GetValues each hold one entry
            // fewer.
            if (!SingletonObj.IsPlat_Vcn500)
            {
                SLOFDic.Add("9910", ResourcesService.FindResouce("SystemLogOp10"));
            }
            SLOFDic.Add("9911", ResourcesService.FindResouce("SystemLogOp11"));
            SLOFDic.Add("9912", ResourcesService.FindResouce("SystemLogOp12"));
            SLOFDic.Add("9913", ResourcesService.FindResouce("SystemLogOp13"));
            SLOFDic.Add("9914", ResourcesService.FindResouce("SystemLogOp14"));
            SLOFDic.Add("9915", ResourcesService.FindResouce("SystemLogOp15"));

            SLOFDic.Add("9954", ResourcesService.FindResouce("SystemLogOp54"));
        }

        public string GetValue(string key)
        {
            // An unknown code gives string.Empty rather than an exception, but a null key makes
            // ContainsKey throw ArgumentNullException.
            if (SLOFDic.ContainsKey(key))
                return SLOFDic[key];
            else
                return string.Empty;
        }

        public string GetKey(string value)
        {
            // The text is compared with ordinal, case-sensitive Equals. If no entry matches,
            // including a null value, First throws InvalidOperationException. If two codes share
            // the same resource text, the first one enumerated is returned.
            return SLOFDic.Where(pair => pair.Value.Equals(value))
                .Select(pair => pair.Key).First();
        }

        public List<string> GetValues()
        {
            return SLOFDic.Select(pair => pair.Value).ToList();
        }

        public List<string> GetKeys()
        {
            return SLOFDic.Select(pair => pair.Key).ToList();
        }
    }

    public class SystemLogResultCHSEntity
    {
        private static SystemLogResultCHSEntity resultCHS;
        public SystemLogResultCHSEntity()
        {
            Init();
        }
        private Dictionary<string, string> ResultCHSDictionary;
        public static SystemLogResultCHSEntity ResultCHS
        {
            get
            {
                if (resultCHS == null)
                    resultCHS = new SystemLogResultCHSEntity();
                return resultCHS;
            }
        }

        private void Init()
        {
            ResultCHSDictionary = new Dictionary<string, string>();
            ResultCHSDictionary.Add("2", "BlankItem".FindResource());
            ResultCHSDictionary.Add("0", "Success".FindResource());
            ResultCHSDictionary.Add("1", "Faild".FindResource());
        }

        public string GetValue(string key)
        {
            if (ResultCHSDictionary.ContainsKey(key))
            {
                return ResultCHSDictionary[key];
            }
            else
            {
                return string.Empty;
            }
        }

        public string GetKey(string value)
        {
            // Works the same way as the operation-function GetKey, so text that matches no result
            // entry throws InvalidOperationException from First.
            return ResultCHSDictionary.Where(selectedValue => selectedValue.Value.Equals(value))
                    .Select((selectedValue) => selectedValue.Key).First();
        }
        public List<string> GetValues()
        {
            return ResultCHSDictionary.Select((value) => value.Value).ToList();
        }
    }
}
