/*
 * Turns an XML reply holding a window ID and its rectangle into integer fields, and moves those
 * bounds to and from a WPF Rect.
 */
using System.Xml;
using System.Windows;

namespace JALLATIX.CU.CommonBusiness.MediaPlayer
{
    public class EMapContainInfo
    {
        public int Handle { get; set; }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public static EMapContainInfo Parse(string result)
        {
            XmlDocument xml = new XmlDocument();
            // With no resolver, external resources referenced by the XML are not loaded.
            xml.XmlResolver = null;
            xml.InnerXml = result;
            var node = xml.SelectSingleNode("Content/WndID");
            // Only a missing WndID returns null; a missing Rect child then throws
            // NullReferenceException, and non-numeric text throws FormatException.
            if (node != null)
            {
                EMapContainInfo info = new EMapContainInfo();
                info.Handle = int.Parse(node.InnerText);
                node = xml.SelectSingleNode("Content/Rect/Left");
                info.Left = int.Parse(node.InnerText);
                node = xml.SelectSingleNode("Content/Rect/Top");
                info.Top = int.Parse(node.InnerText);
                node = xml.SelectSingleNode("Content/Rect/Width");
                info.Width = int.Parse(node.InnerText);
                node = xml.SelectSingleNode("Content/Rect/Height");
                info.Height = int.Parse(node.InnerText);
                return info;
            }
            else 
                return null;
        }

        public Rect ToRect()
        { 
            return new Rect(Left,Top,Width,Height);
        }

        public void ConvertFrom(Rect rect)
        {
            // Casting truncates toward zero, so a Left of 10.7 is stored as 10 and ToRect gives
            // back 10.
            Left = (int)rect.Left;
            Top = (int)rect.Top;
            Width = (int)rect.Width;
            Height = (int)rect.Height;
        }
    }
}
