/*
 * Holds a flow (counting) alarm rule: a pass line that is either straight or U-shaped, the flow
 * direction, a shopping-cart option and an alert statistic time, plus learn data kept partly
 * outside the XML. CreateData sets the U-shape mode and type before calling CreateFlowPassLine,
 * which branches on both, and OnChangeResolution hands the pass line to ConvertByResolution.
 * CloneTo copies all of these onto another flow rule after the base part.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
    //计数告警
{
    [Serializable]
    [XmlRoot("FlowAlarmRule")]
    public class FlowAlarmRuleEntity : BaseBehaviouralRuleEntity
    {
        public FlowAlarmRuleEntity()
        {
            this.BA_RuleType = Enums.BaRuleType.FlowAlarmRuleType;
        }

        [XmlIgnore]
        protected UShapedMode isUShapedMode;
        /// <summary>
        /// Each backed setting in this class sets IsDataChanged on every assignment, even when the
        /// value is unchanged.
        /// </summary>
        [XmlElement(ElementName = ("IsUShapedMode"))]
        public virtual UShapedMode IsUShapedMode
        {
            get { return isUShapedMode; }
            set
            {
                isUShapedMode = value;
                IsDataChanged = true;
            }
        }

        [XmlIgnore]
        protected UShapeType uShapeType;
        [XmlElement(ElementName = ("UShapeType"))]
        public virtual UShapeType UShapeType
        {
            get { return uShapeType; }
            set
            {
                uShapeType = value;
                IsDataChanged = true;
            }
        }

        /// <summary>
        /// PassLinePoints is a plain auto-property, so replacing it does not set IsDataChanged.
        /// </summary>
        [XmlElement(ElementName = ("PassLinePoints"))]
        public virtual AreaEntity PassLinePoints { get; set; }

        [XmlIgnore]
        protected FlowDirectionAngleType flowDirectionAngle;
        [XmlElement(ElementName = ("FlowDirectionAngle"))]
        public virtual FlowDirectionAngleType FlowDirectionAngle
        {
            get { return flowDirectionAngle; }
            set
            {
                flowDirectionAngle = value;
                IsDataChanged = true;
            }
        }

        [XmlIgnore]
        protected HaveShoppingCartType shoppingCart;
        [XmlElement(ElementName = ("HaveShoppingCart"))]
        public virtual HaveShoppingCartType ShoppingCart
        {
            get { return shoppingCart; }
            set
            {
                shoppingCart = value;
                IsDataChanged = true;
            }
        }

        [XmlIgnore]
        protected uint alertStatisticTime;

        [XmlElement(ElementName = ("AlertStatisticTime"))]
        public virtual uint AlertStatisticTime
        {
            get { return alertStatisticTime; }
            set
            {
                alertStatisticTime = value;
                IsDataChanged = true;
            }
        }
        [XmlElement(ElementName = ("LearnResult"))]
        public string LearnResult { get; set; }
        /// <summary>
        /// MauId, EngineCustomId, FeedId and LearnStep are not serialized but are copied by
        /// CloneTo.
        /// </summary>
        [XmlIgnore]
        public string MauId { get; set; }
        [XmlIgnore]
        public int EngineCustomId { get; set; }
        [XmlIgnore]
        public int FeedId { get; set; }

        [XmlIgnore]
        public int LearnStep { get; set; }

        /// <summary>
        /// Clone到传入的<paramref name="entity"/>实例
        /// </summary>
        /// <param name="entity"></param>
        public override void CloneTo(BaseBehaviouralRuleEntity entity)
        {
            // A null target or another rule type returns before anything, base part included, is
            // copied.
            if (null == (entity as FlowAlarmRuleEntity))
                return;
            FlowAlarmRuleEntity tempEntity = entity as FlowAlarmRuleEntity;
            base.CloneTo(entity);
            tempEntity.LearnResult = this.LearnResult;
            tempEntity.MauId = this.MauId;
            tempEntity.EngineCustomId = this.EngineCustomId;
            tempEntity.FeedId = this.FeedId;
            tempEntity.LearnStep = this.LearnStep;
            tempEntity.IsUShapedMode = this.IsUShapedMode;
            tempEntity.UShapeType = this.UShapeType;
            tempEntity.FlowDirectionAngle = this.FlowDirectionAngle;
            tempEntity.ShoppingCart = this.ShoppingCart;
            tempEntity.AlertStatisticTime = this.AlertStatisticTime;
            // When this pass line is null the target's existing line is kept, not cleared.
            if (null != this.PassLinePoints)
                tempEntity.PassLinePoints = this.PassLinePoints.Clone();
        }

        protected override void OnChangeResolution()
        {
            // PassLinePoints is the one area this subclass adds, so it is what this override hands
            // to ConvertByResolution.
            ConvertByResolution(PassLinePoints);
        }

        public override void CreateData()
        {
            base.CreateData();
            // Mode and U type are set before CreateFlowPassLine because it branches on them; with
            // the mode set to No here, the default pass line is always the straight one.
            this.IsUShapedMode = UShapedMode.No;
            this.UShapeType = UShapeType.Up;
            CreateFlowPassLine();
            this.FlowDirectionAngle = FlowDirectionAngleType.Up;
            this.ShoppingCart = HaveShoppingCartType.No;
            this.AlertStatisticTime = 30;
        }

        /// <summary>
        /// Rebuilds PassLinePoints from scratch, replacing any previous line: in No mode it is a
        /// Line from CreateAreaPoints, otherwise a four-point U sized from Resolution, 35% of the
        /// width wide and 30% of the height high.
        /// </summary>
        public void CreateFlowPassLine()
        {
            if (IsUShapedMode == UShapedMode.No)
            {
                List<Point> points = CreateAreaPoints(false, 0.2, 0.5, 0.6);

                PassLinePoints = new AreaEntity();
                PassLinePoints.PointList.AddRange(points);
                PassLinePoints.AreaType = GraphicType.Line;
            }
            else
            {
                // Worked example at 1920x1080: width = 672 and height = 324; the casts truncate
                // any fraction.
                int width = (int) (Resolution.Width*0.35);
                int height = (int) (Resolution.Height*0.3);

                PassLinePoints = new AreaEntity();

                if (UShapeType == UShapeType.Up)
                {
                    // Up shape starts at 70% across and 15% down, then goes down, left and back
                    // up: at 1920x1080 it is (1344,162), (1344,486), (672,486), (672,162), so both
                    // ends share the smaller Y.
                    var p1 = new Point()
                    {
                        X = (int)(0.7 * Resolution.Width),
                        Y = (int) (0.15*Resolution.Height)
                    };

                    PassLinePoints.PointList.Add(p1);

                    PassLinePoints.PointList.Add(new Point()
                    {
                        X = p1.X,
                        Y = p1.Y + height
                    });

                    PassLinePoints.PointList.Add(new Point()
                    {
                        X = p1.X - width,
                        Y = p1.Y + height
                    });

                    PassLinePoints.PointList.Add(new Point()
                    {
                        X = p1.X - width,
                        Y = p1.Y
                    });
                }
                else
                {
                    // Down shape covers the same rectangle in the other sense: at 1920x1080 it
                    // runs (672,486), (672,162), (1344,162), (1344,486), so both ends share the
                    // larger Y.
                    var p1 = new Point()
                    {
                        X = (int) (0.35*Resolution.Width),
                        Y = (int) (0.45*Resolution.Height)
                    };

                    PassLinePoints.PointList.Add(p1);

                    PassLinePoints.PointList.Add(new Point()
                    {
                        X = p1.X,
                        Y = p1.Y - height
                    });

                    PassLinePoints.PointList.Add(new Point()
                    {
                        X = p1.X + width,
                        Y = p1.Y - height
                    });

                    PassLinePoints.PointList.Add(new Point()
                    {
                        X = p1.X + width,
                        Y = p1.Y
                    });
                }

                // The graphic type is chosen by a test for Down, so any value other than Down is
                // tagged as an up U-shaped line.
                PassLinePoints.AreaType = UShapeType == UShapeType.Down
                    ? GraphicType.DownUShapedLine
                    : GraphicType.UpUShapedLine;
            }
        }
    }
}
