/*
 * Holds one shape of a rule as a graphic type plus a list of points, written to XML as an Area
 * element with its points under AreaPoints. IsExistPoint tells whether any points are present.
 * Clone returns a copy whose point list can be changed without touching the source.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Drawing;
using JALLATIX.CU.Entity.DTO.Intelligent.Rule;



using JALLATIX.EIVS.CoreService.Utils;


namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// 区域信息
	/// </summary>
	[Serializable]
	[XmlRoot("Area")]
	public class AreaEntity
	{
		public AreaEntity()
		{
			// Starts with an empty list so the rule code can add points right away without a null
			// check.
			PointList = new List<Point>();
		}

        private GraphicType _areaType;
        /// <summary>
        /// 图形类型
        /// </summary>
        [XmlElement(ElementName = "AreaType")]
        public GraphicType AreaType
        {
            get { return _areaType; }
            set { _areaType = value; }
        }

        private List<Point> _pointList;
        /// <summary>
        /// 点列表
        /// </summary>
        [XmlArray("AreaPoints"), XmlArrayItem("Point")]
        public List<Point> PointList
        {
            get { return _pointList; }
            set { _pointList = value; }
        }

        public bool IsExistPoint()
        {
            // True only for a non-null list holding at least one point.
            if (PointList != null && PointList.Count > 0)
            {
                return true;
            }
            return false;
        }

		public AreaEntity Clone()
		{
			AreaEntity areaEntity = new AreaEntity();
			areaEntity.AreaType = this.AreaType;

			List<Point> list = new List<Point>();
			// PointList must not be null here; since Point is a value type, the new list holds
			// independent copies and the two lists never share entries.
			foreach(Point p in this.PointList)
			{
				Point point = new Point(p.X, p.Y);
				list.Add(point);
			}
			areaEntity.PointList = list;

			return areaEntity;
		}
	}
}
