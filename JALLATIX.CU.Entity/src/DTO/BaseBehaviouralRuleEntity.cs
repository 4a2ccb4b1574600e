/*
 * Base class for behaviour-analysis rules. It holds the sensitive areas, the ignore areas, the
 * near and far target-size boxes and the shared settings, all as pixel points tied to a
 * resolution. CreateData first fixes a 320x240 base resolution, then builds the default rectangles
 * as fractions of it; the far boxes are derived from the near ones, so the near boxes must exist
 * first. ChangeResolution records the old and new resolution, rescales every area by their ratio,
 * then calls OnChangeResolution. CloneTo copies into an existing entity, and the scalar setters
 * raise IsDataChanged, which no code here clears.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using System.Linq;
using System.Drawing;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 行为分析规则基类
    /// </summary>
    [Serializable]
    public class BaseBehaviouralRuleEntity
    {

        #region 私有属性（序列化需要加Ignore）

        /// <summary>
        /// Backing fields for the scalar properties below, whose setters also raise IsDataChanged.
        /// </summary>
        [XmlIgnore]
        protected SensitiveType sensitivity;

        [XmlIgnore]
        protected IgnoreType isWithIgnore;

        [XmlIgnore]
        protected PerspectiveType isWithPerspective;

        [XmlIgnore]
        protected string alarmTime;

        [XmlIgnore]
        protected string allowBlockTime;

        #endregion

        #region 公有属性

        /// <summary>
        /// Not serialized; each subclass constructor sets it, so an object built by XmlSerializer
        /// gets it back from its parameterless constructor.
        /// </summary>
        private BaRuleType _BA_RuleType;
        /// <summary>
        /// 规则类型
        /// </summary>
        [XmlIgnore]
        public BaRuleType BA_RuleType
        {
            get { return _BA_RuleType; }
            set { _BA_RuleType = value; }
        }
        private AreaEntity _sensitiveArea;
        /// <summary>
        /// 敏感区域
        /// </summary>
        [XmlElement(ElementName = "SensitiveArea")]
        public virtual AreaEntity SensitiveArea
        {
            get { return _sensitiveArea; }
            set { _sensitiveArea = value; }
        }
        private AreaEntity _sensitiveAreaA;
        /// <summary>
        /// 敏感区域A
        /// </summary>
        [XmlElement(ElementName = "SensitiveAreaA")]
        public virtual AreaEntity SensitiveAreaA
        {
            get { return _sensitiveAreaA; }
            set { _sensitiveAreaA = value; }
        }
        private AreaEntity _sensitiveAreaB;
        /// <summary>
        /// 敏感区域B
        /// </summary>
        [XmlElement(ElementName = "SensitiveAreaB")]
        public virtual AreaEntity SensitiveAreaB
        {
            get { return _sensitiveAreaB; }
            set { _sensitiveAreaB = value; }
        }
        /// <summary>
        /// With XmlElement on a list, XmlSerializer writes each ignore area as its own repeated
        /// IgnoreArea element with no wrapper element around them.
        /// </summary>
        private List<AreaEntity> _ignoreArea;
        /// <summary>
        /// 忽略区域
        /// </summary>
        [XmlElement(ElementName = "IgnoreArea")]
        public virtual List<AreaEntity> IgnoreArea
        {
            get { return _ignoreArea; }
            set { _ignoreArea = value; }
        }
        /// <summary>
        /// Backs MinSizeNear despite the field name; the XML name comes only from ElementName.
        /// </summary>
        private AreaEntity _disableSizeMin;
        /// <summary>
        /// 近端最小尺寸
        /// </summary>
        [XmlElement(ElementName = "MinSizeNear")]
        public virtual AreaEntity MinSizeNear
        {
            get { return _disableSizeMin; }
            set { _disableSizeMin = value; }
        }
        /// <summary>
        /// Backs MaxSizeNear despite the field name.
        /// </summary>
        private AreaEntity _disableSizeMax;
        /// <summary>
        /// 近端最大尺寸
        /// </summary>
        [XmlElement(ElementName = "MaxSizeNear")]
        public virtual AreaEntity MaxSizeNear
        {
            get { return _disableSizeMax; }
            set { _disableSizeMax = value; }
        }

        private AreaEntity _minSizeFar;
        /// <summary>
        /// 远端最小尺寸
        /// </summary>
        [XmlElement(ElementName = "MinSizeFar")]
        public virtual AreaEntity MinSizeFar
        {
            get { return _minSizeFar; }
            set { _minSizeFar = value; }
        }

        /// <summary>
        /// Backs MaxSizeFar despite the field name.
        /// </summary>
        private AreaEntity _maxTargetSize;
        /// <summary>
        /// 远端最大尺寸
        /// </summary>
        [XmlElement(ElementName = "MaxSizeFar")]
        public virtual AreaEntity MaxSizeFar
        {
            get { return _maxTargetSize; }
            set { _maxTargetSize = value; }
        }

        /// <summary>
        /// Unlike the area properties, this setter and the other scalar setters raise
        /// IsDataChanged, so even assigning the value already held marks the object changed.
        /// </summary>
        [XmlElement(ElementName = "Sensitivity")]
        public virtual SensitiveType Sensitivity
        {
            get { return sensitivity; }
            set
            {
                sensitivity = value;
                IsDataChanged = true;
            }
        }

        [XmlElement(ElementName = "IsWithIgnore")]
        public virtual IgnoreType IsWithIgnore
        {
            get { return isWithIgnore; }
            set
            {
                isWithIgnore = value;
                IsDataChanged = true;
            }
        }

        [XmlElement(ElementName = "IsWithPerspective")]
        public virtual PerspectiveType IsWithPerspective
        {
            get { return isWithPerspective; }
            set
            {
                isWithPerspective = value;
                IsDataChanged = true;
            }
        }

        /// <summary>
        /// 报警时间(单位：s)
        /// </summary>
        [XmlElement(ElementName = "AlarmTime")]
        [RangeValidation(20, 21600, false, "NUMBERIC_RANGE_SIZE")]
        public virtual string AlarmTime
        {
            get { return alarmTime; }
            set
            {
                alarmTime = value;
                IsDataChanged = true;
            }
        }

        /// <summary>
        /// 遗留物体阻挡时间
        /// </summary>
        [RangeValidation(10, 300, false, "NUMBERIC_RANGE_SIZE")]
        [XmlElement(ElementName = "AllowBlockTime")]
        public virtual string AllowBlockTime
        {
            get { return allowBlockTime; }
            set
            {
                allowBlockTime = value;
                IsDataChanged = true;
            }
        }

        /// <summary>
        /// Not serialized, so after XML loading both resolutions are null until SetInitResolution
        /// or ChangeResolution runs; until then ConvertByResolution leaves points alone, and the
        /// Create methods, which read Resolution, need it set.
        /// </summary>
        private MediaResolution _resolution;
        /// <summary>
        /// 分辨率
        /// </summary>
        [XmlIgnore]
        public virtual MediaResolution Resolution
        {
            get { return _resolution; }
            set { _resolution = value; }
        }

        /// <summary>
        /// The scale source: points are treated as being in LastResolution pixels and converted to
        /// Resolution pixels.
        /// </summary>
        private MediaResolution _lastResolution;
        /// <summary>
        /// 上一次的分辨率
        /// </summary>
        [XmlIgnore]
        public virtual MediaResolution LastResolution
        {
            get { return _lastResolution; }
            set { _lastResolution = value; }
        }

        // 标识对象里有数据改变
        [XmlIgnore]
        public virtual bool IsDataChanged { get; set; }

        /// <summary>
        /// Hook run at the end of ChangeResolution, after every area has been rescaled, so an
        /// override sees the new points; empty here.
        /// </summary>
        protected virtual void OnChangeResolution()
        {
        }

        #endregion

        /// <summary>
        /// 改变分辨率
        /// </summary>
        /// <param name="resolution"></param>
        public void ChangeResolution(MediaResolution resolution)
        {
            // A null or zero-sized resolution leaves both the stored resolutions and all points
            // unchanged.
            if (null == resolution || 0 == resolution.Width || 0 == resolution.Height)
            {
                return;
            }

            bool isEuqal;
            // The shift of Resolution into LastResolution and the equality test happen under one
            // lock, so each caller gets a matching old and new pair; the point conversion that
            // follows runs outside the lock.
            lock (this)
            {
                this.LastResolution = this.Resolution;
                this.Resolution = resolution;
                // Uses MediaResolution.Equals. On the first call after loading, LastResolution is
                // null, so this is false, yet every ConvertByResolution then returns early and
                // only the hook runs.
                isEuqal = null != this.LastResolution && this.LastResolution.Equals(this.Resolution);
            }
            // With an unchanged resolution the points already fit, and the hook is not called
            // either.
            if (isEuqal) return;

            // 敏感区域
            ConvertByResolution(this.SensitiveArea);
            // 忽略区域
            if (null != this.IgnoreArea)
            {
                // Each ignore area is rescaled in place; a null list is skipped here and null
                // entries are skipped inside ConvertByResolution.
                foreach (AreaEntity area in this.IgnoreArea)
                {
                    ConvertByResolution(area);
                }
            }
            // 敏感区域A、B
            ConvertByResolution(this.SensitiveAreaA);
            ConvertByResolution(this.SensitiveAreaB);
            // 近处最大目标尺寸
            ConvertByResolution(this.MaxSizeNear);
            // 近处最小目标尺寸
            ConvertByResolution(this.MinSizeNear);
            // 远处最大目标尺寸
            ConvertByResolution(this.MaxSizeFar);
            // 远处最小目标尺寸
            ConvertByResolution(this.MinSizeFar);
            // 改变分辨率
            OnChangeResolution();
        }

        public void SetInitResolution(MediaResolution resolution)
        {
            // Both start equal, so any conversion before a real change has a ratio of 1; no points
            // are touched here.
            this.LastResolution = resolution;
            this.Resolution = resolution;
        }

        /// <summary>
        /// 按照分辨率修改区域数据
        /// </summary>
        /// <param name="areaEntity"></param>
        protected void ConvertByResolution(AreaEntity areaEntity)
        {
            // Does nothing without both resolutions or the area, or when a size is zero or
            // negative, which keeps every divisor below positive; PointList itself must not be
            // null.
            if (null == this.LastResolution
                    || null == this.Resolution
                    || 0 >= this.Resolution.Width
                    || 0 >= this.Resolution.Height
                    || 0 >= LastResolution.Width
                    || 0 >= LastResolution.Height
                    || null == areaEntity)
            {
                return;
            }
            // A new list replaces PointList, so a reference taken earlier still holds the old,
            // unscaled points.
            List<Point> list = new List<Point>();
            foreach (Point point in areaEntity.PointList)
            {
                Point p = new Point();
                // Multiplying before dividing keeps integer precision: (100,50) going from 320x240
                // to 640x480 gives (100*640/320, 50*480/240) = (200,100), while a scale down
                // truncates any remainder.
                p.X = point.X * this.Resolution.Width / LastResolution.Width;
                p.Y = point.Y * this.Resolution.Height / LastResolution.Height;
                list.Add(p);
            }
            areaEntity.PointList = list;
        }


        /// <summary>
        /// 创建初始数据
        /// </summary>
        public virtual void CreateData()
        {
            // These setters raise IsDataChanged, so fresh defaults count as changed data.
            Sensitivity = SensitiveType.Middle; //中灵敏度  
            IsWithIgnore = IgnoreType.Disable; //不忽略ignoreArea 
            IsWithPerspective = PerspectiveType.Disable; //不开启透视模式
            // Must come before the Create calls, since each default rectangle is a fraction of
            // Resolution.
            SetInitResolution(new MediaResolution { Width = 320, Height = 240 });

            // At 320x240 the sensitive area (0.1, 0.1, 0.75, 0.75) becomes (32,24), (272,24),
            // (272,204), (32,204) and (32,24) again.
            CreateSensitiveArea();
            CreateSensitiveA();
            CreateSensitiveB();
            // MaxSizeNear and MinSizeNear must be built before MaxSizeFar and MinSizeFar, which
            // read them and create nothing when they are missing.
            CreateMaxSizeNear();
            CreateMinSizeNear();
            CreateMaxSizeFar();
            CreateMinSizeFar();
        }

        /// <summary>
        /// 创建初始敏感区域
        /// </summary>
        protected virtual void CreateSensitiveArea()
        {
            List<Point> list = CreateAreaPoints(true, 0.1, 0.1, 0.75, 0.75);
            SensitiveArea = new AreaEntity();
            SensitiveArea.PointList.AddRange(list);
            SensitiveArea.AreaType = GraphicType.Rectangle;
        }

        /// <summary>
        /// 创建初始敏感区域A
        /// </summary>
        protected virtual void CreateSensitiveA()
        {
            // Areas A and B are the same size, 15% of the width by 30% of the height; A starts at
            // 10% of the width and B at 50%.
            List<Point> list = CreateAreaPoints(true, 0.1, 0.1, 0.15, 0.3);
            SensitiveAreaA = new AreaEntity();
            SensitiveAreaA.PointList.AddRange(list);
            SensitiveAreaA.AreaType = GraphicType.Rectangle;
        }

        /// <summary>
        /// 创建初始敏感区域B
        /// </summary>
        protected virtual void CreateSensitiveB()
        {
            List<Point> list = CreateAreaPoints(true, 0.5, 0.1, 0.15, 0.3);
            SensitiveAreaB = new AreaEntity();
            SensitiveAreaB.PointList.AddRange(list);
            SensitiveAreaB.AreaType = GraphicType.Rectangle;
        }

        /// <summary>
        /// 创建初始近端最大尺寸
        /// </summary>
        protected virtual void CreateMaxSizeNear()
        {
            // At 320x240 this gives a 48x72 box from (64,48) to (112,120).
            List<Point> list = CreateAreaPoints(true, 0.2, 0.2, 0.15, 0.3);
            MaxSizeNear = new AreaEntity();
            MaxSizeNear.PointList.AddRange(list);
            MaxSizeNear.AreaType = GraphicType.Rectangle;
        }

        /// <summary>
        /// 创建初始近端最小尺寸
        /// </summary>
        protected virtual void CreateMinSizeNear()
        {
            // At 320x240 the start truncates from (70.4, 52.8) to (70,52), giving a 32x48 box.
            List<Point> list = CreateAreaPoints(true, 0.22, 0.22, 0.1, 0.2);
            MinSizeNear = new AreaEntity();
            MinSizeNear.PointList.AddRange(list);
            MinSizeNear.AreaType = GraphicType.Rectangle;
        }

        /// <summary>
        /// 创建初始远端最大尺寸
        /// </summary>
        public virtual void CreateMaxSizeFar()
        {
            // Needs MaxSizeNear as the closed five-point rectangle CreateRectPoints makes;
            // otherwise MaxSizeFar keeps whatever it held.
            if (null == MaxSizeNear || null == MaxSizeNear.PointList || MaxSizeNear.PointList.Count < 5)
            {
                return;
            }

            // After sorting, index 0 is the top-left corner, 1 top-right and 3 bottom-left, so
            // these differences give the near box's width and height.
            List<Point> listPoint1 = SortRectanglePoints(MaxSizeNear.PointList);
            int width = listPoint1[1].X - listPoint1[0].X;
            int heigth = listPoint1[3].Y - listPoint1[0].Y;

            // The far box is four fifths of the near one, dividing first: near 48x72 gives 48/5*4
            // = 36 and 72/5*4 = 56; a side of 10 or less becomes 5.
            int width1 = width > 10 ? width / 5 * 4 : 5;
            int heigth1 = heigth > 10 ? heigth / 5 * 4 : 5;
            // Placed at x 50 and a sixth of the height down; at 240 high the box runs from (50,40)
            // to (86,96).
            int y = this.Resolution.Height / 6;
            int x = 50;
            Point point1 = new Point(x, y);
            Point point2 = new Point(x + width1, y);
            Point point3 = new Point(x + width1, y + heigth1);
            Point point4 = new Point(x, y + heigth1);
            // Repeats the first point so the outline is closed like the near box.
            Point point5 = new Point(x, y);
            MaxSizeFar = new AreaEntity();
            MaxSizeFar.PointList.Add(point1);
            MaxSizeFar.PointList.Add(point2);
            MaxSizeFar.PointList.Add(point3);
            MaxSizeFar.PointList.Add(point4);
            MaxSizeFar.PointList.Add(point5);
            MaxSizeFar.AreaType = GraphicType.Rectangle;
        }

        /// <summary>
        /// 创建初始远端最小尺寸
        /// </summary>
        public virtual void CreateMinSizeFar()
        {
            // Same derivation from MinSizeNear; the default near box of 32x48 gives 24x36.
            if (null == MinSizeNear || null == MinSizeNear.PointList || MinSizeNear.PointList.Count < 5)
            {
                return;
            }

            List<Point> listPoint1 = SortRectanglePoints(MinSizeNear.PointList);
            int width = listPoint1[1].X - listPoint1[0].X;
            int heigth = listPoint1[3].Y - listPoint1[0].Y;

            int width1 = width > 10 ? width / 5 * 4 : 5;
            int heigth1 = heigth > 10 ? heigth / 5 * 4 : 5;
            // Placed 4 pixels right of and below the far maximum box's start corner.
            int y = this.Resolution.Height / 6 + 4;
            int x = 54;
            Point point1 = new Point(x, y);
            Point point2 = new Point(x + width1, y);
            Point point3 = new Point(x + width1, y + heigth1);
            Point point4 = new Point(x, y + heigth1);
            Point point5 = new Point(x, y);
            MinSizeFar = new AreaEntity();
            MinSizeFar.PointList.Add(point1);
            MinSizeFar.PointList.Add(point2);
            MinSizeFar.PointList.Add(point3);
            MinSizeFar.PointList.Add(point4);
            MinSizeFar.PointList.Add(point5);
            MinSizeFar.AreaType = GraphicType.Rectangle;
        }

        /// <summary>
        /// 按坐标排序矩形的四个点
        /// </summary>
        /// <param name="pointlist">点集合</param>
        /// <returns>排序后的点集合</returns>
        private List<Point> SortRectanglePoints(List<Point> pointlist)
        {
            // Sorting by Y then X and dropping duplicates turns a closed axis-aligned rectangle
            // into top-left, top-right, bottom-left, bottom-right:
            // (64,48),(112,48),(112,120),(64,120),(64,48) becomes
            // (64,48),(112,48),(64,120),(112,120).
            Point[] array = pointlist.OrderBy(point => point.Y).ThenBy(point => point.X).Distinct().ToArray();
            List<Point> sortlist = new List<Point>();
            foreach (Point p in array)
            {
                sortlist.Add(p);
            }
            // Swapping entries 2 and 3 puts bottom-right before bottom-left, and the added copy of
            // the first point closes the outline; four distinct corners are needed, or the indexer
            // throws ArgumentOutOfRangeException.
            Point point1 = sortlist[2];
            sortlist[2] = sortlist[3];
            sortlist[3] = point1;
            sortlist.Add(new Point(sortlist[0].X, sortlist[0].Y));
            return sortlist;
        }

        /// <summary>
        /// 创建点集合
        /// </summary>
        /// <param name="bRect"></param>
        /// <param name="startXRate"></param>
        /// <param name="startYRate"></param>
        /// <param name="widthRate"></param>
        /// <param name="heightRate"></param>
        /// <returns></returns>
        protected List<Point> CreateAreaPoints(bool bRect, double startXRate, double startYRate, double widthRate, double heightRate = 0)
        {
            // bRect picks a closed five-point rectangle; otherwise a two-point line is made and
            // heightRate is ignored.
            if (bRect)
            {
                return CreateRectPoints(startXRate, startYRate, widthRate, heightRate);
            }
            else
            {
                return CreateLinePoints(startXRate, startYRate, widthRate);
            }
        }

        /// <summary>
        /// 创建直线的起点和终点
        /// </summary>
        /// <param name="startXRate"></param>
        /// <param name="startYRate"></param>
        /// <param name="widthRate"></param>
        /// <returns></returns>
        protected List<Point> CreateLinePoints(double startXRate, double startYRate, double widthRate)
        {
            // Rates are fractions of Resolution and the cast truncates; at 320x240 a rate of 0.22
            // gives x 70 from 70.4 and y 52 from 52.8.
            Point point1 = new Point()
            {
                X = (int)(startXRate * Resolution.Width),
                Y = (int)(startYRate * Resolution.Height)
            };

            // The line is horizontal, widthRate of the width long, at the start point's y.
            Point point2 = new Point
            {
                X = point1.X + (int)(widthRate * Resolution.Width),
                Y = point1.Y
            };

            return new List<Point>() { point1, point2 };
        }

        /// <summary>
        /// 根据分辨率创建矩形的项点
        /// </summary>
        /// <param name="startXRate">起始点相对于分辨率宽度的百分比</param>
        /// <param name="startYRate">起始点相对于分辨率高度的百分比</param>
        /// <param name="widthRate">矩形的宽度相对于分辨率宽度的百分比</param>
        /// <param name="heightRate">矩形的高度相对于分辨率高度的百分比</param>
        /// <returns></returns>
        protected List<Point> CreateRectPoints(double startXRate, double startYRate, double widthRate, double heightRate)
        {
            Point point1 = new Point()
            {
                X = (int)(startXRate * Resolution.Width),
                Y = (int)(startYRate * Resolution.Height)
            };

            Point point2 = new Point
            {
                X = point1.X + (int)(widthRate * Resolution.Width),
                Y = point1.Y
            };

            // The width and height are cast on their own before adding, so each side truncates
            // separately from the start point.
            Point point3 = new Point
            {
                X = point1.X + (int)(widthRate * Resolution.Width),
                Y = point1.Y + (int)(heightRate * Resolution.Height)
            };

            Point point4 = new Point
            {
                X = point1.X,
                Y = point1.Y + (int)(heightRate * Resolution.Height)
            };

            // The fifth point equals the first so the rectangle is closed; CreateMaxSizeFar and
            // CreateMinSizeFar check for at least five points.
            Point point5 = new Point
            {
                X = point1.X,
                Y = point1.Y

            };
            return new List<Point>() { point1, point2, point3, point4, point5 };
        }

        /// <summary>
        /// 对象克隆
        /// </summary>
        /// <returns></returns>
        public virtual void CloneTo(BaseBehaviouralRuleEntity entity)
        {

            //是否忽略
            entity.IsWithIgnore = this.IsWithIgnore;

            //是否打开透视模式
            entity.IsWithPerspective = this.IsWithPerspective;

            //敏感程度
            entity.Sensitivity = this.Sensitivity;

            //忽略
            if (null != this.IgnoreArea)
            {
                // Copies into an existing target, which must not be null; the three scalar
                // assignments above mark it changed. A new list of cloned areas replaces the
                // target's, but a null source list leaves the target's own list.
                entity.IgnoreArea = new List<AreaEntity>();
                foreach (AreaEntity area in this.IgnoreArea)
                {
                    entity.IgnoreArea.Add(area.Clone());
                }
            }

            //敏感区域
            if (null != this.SensitiveArea)
            {
                // Each area goes through AreaEntity.Clone, so editing the target's points leaves
                // this entity alone; a null source area leaves the target's value as it was.
                entity.SensitiveArea = this.SensitiveArea.Clone();
            }

            //敏感区域A
            if (null != this.SensitiveAreaA)
            {
                entity.SensitiveAreaA = this.SensitiveAreaA.Clone();
            }

            //敏感区域B
            if (null != this.SensitiveAreaB)
            {
                entity.SensitiveAreaB = this.SensitiveAreaB.Clone();
            }

            //远处目标最大尺寸
            if (null != this.MaxSizeFar)
            {
                entity.MaxSizeFar = this.MaxSizeFar.Clone();
            }

            //近处目标最大尺寸
            if (null != this.MaxSizeNear)
            {
                entity.MaxSizeNear = this.MaxSizeNear.Clone();
            }

            //远处目标最小尺寸
            if (null != this.MinSizeFar)
            {
                entity.MinSizeFar = this.MinSizeFar.Clone();
            }

            //近处目标最小尺寸
            if (null != this.MinSizeNear)
            {
                entity.MinSizeNear = this.MinSizeNear.Clone();
            }

            if (null != this.Resolution)
            {
                // The resolutions are copied too, so a later ChangeResolution on the target scales
                // from the same base. BA_RuleType, AlarmTime and AllowBlockTime are not copied
                // here; the subclasses that use the last two copy them.
                entity.Resolution = this.Resolution.Clone();
            }
            if (null != this.LastResolution)
            {
                entity.LastResolution = this.LastResolution.Clone();
            }
        }
    }
}
