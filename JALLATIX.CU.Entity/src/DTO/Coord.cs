using System;
using System.Globalization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 窗格坐标：左、上、右、下边界（网格单位），文本形式为 "Left,Top,Right,Bottom"
    /// </summary>
    [Serializable]
    public class Coord
    {
        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }

        public int Width
        {
            get { return Right - Left; }
        }

        public int Height
        {
            get { return Bottom - Top; }
        }

        /// <summary>
        /// 由 "Left,Top,Right,Bottom" 文本生成坐标
        /// </summary>
        public static Coord Parse(string text)
        {
            var parts = text.Split(',');
            return new Coord
            {
                Left = int.Parse(parts[0], CultureInfo.InvariantCulture),
                Top = int.Parse(parts[1], CultureInfo.InvariantCulture),
                Right = int.Parse(parts[2], CultureInfo.InvariantCulture),
                Bottom = int.Parse(parts[3], CultureInfo.InvariantCulture)
            };
        }

        /// <summary>
        /// 给定区域是否落在本窗格内
        /// </summary>
        public bool IsIn(Coord coord)
        {
            return coord.Left >= Left && coord.Top >= Top && coord.Right <= Right && coord.Bottom <= Bottom;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", Left, Top, Right, Bottom);
        }

        public override bool Equals(object obj)
        {
            var other = obj as Coord;
            return other != null && other.Left == Left && other.Top == Top && other.Right == Right && other.Bottom == Bottom;
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
