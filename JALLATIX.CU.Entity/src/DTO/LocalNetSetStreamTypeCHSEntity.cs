/*
 * Maps the stream codes "0" to "3" to display texts that ResourcesService loads when an object is
 * built, and looks them up in either direction to fill and read selection lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.EIVS.CoreService.Services;
namespace JALLATIX.CU.Entity.DTO
{
    public class LocalNetSetStreamTypeCHSEntity
    {
        private Dictionary<String, String> StreamTypeCHS;
        private LocalNetSetStreamTypeCHSEntity instance;


        public LocalNetSetStreamTypeCHSEntity()
        {
            Init();
        }

        /// <summary>
        /// Creates another object on first read and keeps it in this object's own field, so each
        /// object caches its own copy.
        /// </summary>
        public LocalNetSetStreamTypeCHSEntity Instance
        {
            get
            {
                if (instance == null)
                    instance = new LocalNetSetStreamTypeCHSEntity();
                return instance;
            }
        }
        private void Init()
        {
            StreamTypeCHS = new Dictionary<string, string>();
            StreamTypeCHS.Add("0",ResourcesService.FindResouce("NULLStream"));
            StreamTypeCHS.Add("1",ResourcesService.FindResouce("StreamID.MainStream"));
            StreamTypeCHS.Add("2",ResourcesService.FindResouce("StreamID.AuxiliaryStream1"));
            StreamTypeCHS.Add("3", ResourcesService.FindResouce("StreamID.AuxiliaryStream2"));
        }

        public string GetKey(string value)
        {
            // Scans the entries for a matching display text. First throws
            // InvalidOperationException when none matches, and if two codes share a text, the
            // first one enumerated wins.
            var key = (from pair in StreamTypeCHS.Where(values => values.Value.Equals(value))
                       select pair.Key).First();
            return key;
        }

        public List<string> GetValues()
        {
            var values = StreamTypeCHS.Select(pair=>pair.Value).ToList();
            return values;
        }

        public string GetValue(string key)
        {
            if (StreamTypeCHS.ContainsKey(key))
            {
                return StreamTypeCHS[key];
            }
            // An unknown code such as "4" gives an empty string instead of throwing.
            return string.Empty;
        }
    }
}
