/*
 * Wraps a list of QueryField items as a QueryCond XML element, with each item written as a
 * repeated QueryField element and no enclosing list element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("QueryCond")]
    public class QueryCondition
    {
        public QueryCondition()
        {
            // Starting with an empty list lets callers add fields at once; the setter can still
            // replace it with null.
            QueryFieldList = new List<QueryField>();
        }

        private List<QueryField> queryFieldList;
        [XmlElement(ElementName = "QueryField")]
        public List<QueryField> QueryFieldList
        {
            get { return queryFieldList; }
            set { queryFieldList = value; }
        }
    }
}
