/*
 * Describes a screen split into panes as a list of Coord rectangles on a grid, and maps a pane
 * number to a pixel rectangle. A built-in XML string is parsed once, on the first read of
 * DefinedLayouts, into one entity per PlayerLayoutType, with its coords sorted by Top and then
 * Left. DefinedLadderStyleLayouts and GetLayoutEntity both read from that cache. GetLayoutEntity
 * falls back to the CustomLayoutEntities dictionary, which callers fill. CalcPaneSize scales a
 * pane's coord from grid units to pixels by dividing by the largest Right and Bottom in the
 * layout. ConvertFrom builds an entity from TV wall cells, while Copy, Equals, ToString and
 * GetInCoord each work on one entity's Coords list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Windows;
using JALLATIX.CU.Entity.Enums;
using System.Windows.Controls;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 画面显示
    /// </summary>
    [Serializable, XmlRoot("Layout")]
    public class PlayerLayoutEntity : EntityBase
    {
        /// <summary>
        /// Cache behind DefinedLayouts; it stays null until that getter first runs, then holds one
        /// entity per Layout element of defindeLayoutXml, keyed by that element's LayoutType
        /// attribute.
        /// </summary>
        private static Dictionary<PlayerLayoutType, PlayerLayoutEntity> definedLayouts;

        /// <summary>
        /// Cache behind DefinedLadderStyleLayouts. Its values are the very PlayerLayoutEntity
        /// objects held in definedLayouts, not copies, so changing an entry's Coords through either
        /// dictionary shows in the other.
        /// </summary>
        private static Dictionary<PlayerLayoutType, PlayerLayoutEntity> definedLadderStyleLayouts;

        /// <summary>
        /// 预定义之外的布局方式
        /// </summary>
        public PlayerLayoutType CustomLayout { get; set; }

        /// <summary>
        /// Backing store of CustomLayoutEntities. It starts as an empty dictionary, so
        /// GetLayoutEntity can probe it before anything is registered. It is consulted only for
        /// keys that DefinedLayouts does not contain.
        /// </summary>
        private static Dictionary<PlayerLayoutType, PlayerLayoutEntity> sustomLayoutEntities = new Dictionary<PlayerLayoutType, PlayerLayoutEntity>();

        /// <summary>
        /// DefinedLayouts restricted to the types listed in LayoutLadderStyleArray, added in the
        /// array's order. It is built once, so changes to the array after the first read do not
        /// reach the dictionary already built.
        /// </summary>
        public static Dictionary<PlayerLayoutType, PlayerLayoutEntity> DefinedLadderStyleLayouts
        {
            get {
                // Null means not built yet: the first read builds and caches the dictionary, and
                // every later read returns that same dictionary.
                if (definedLadderStyleLayouts==null)
                {
                    definedLadderStyleLayouts = new Dictionary<PlayerLayoutType,PlayerLayoutEntity>();
                    // Each listed type must be a key of DefinedLayouts, or the indexer throws
                    // KeyNotFoundException. A type listed twice would make Add throw
                    // ArgumentException. Each of the six listed types has a Layout element in
                    // defindeLayoutXml.
                    for (int i = 0; i < LayoutLadderStyleArray.Count(); i++)
                    {
                        // Reading DefinedLayouts here runs its own lazy parse if it has not
                        // happened yet, so the two caches can be first read in either order.
                        definedLadderStyleLayouts.Add(LayoutLadderStyleArray[i], DefinedLayouts[LayoutLadderStyleArray[i]]);
                    }
                }
                return definedLadderStyleLayouts;
            }
        }

        /// <summary>
        /// Types that make up the ladder-style set. The array is public and static, and it is read
        /// only when DefinedLadderStyleLayouts is first built.
        /// </summary>
        public static PlayerLayoutType[] LayoutLadderStyleArray = new PlayerLayoutType[]{PlayerLayoutType.Layout63,
                                                                                         PlayerLayoutType.Layout81,
                                                                                         PlayerLayoutType.Layout102,
                                                                                         PlayerLayoutType.Layout122,
                                                                                         PlayerLayoutType.Layout162,
                                                                                         PlayerLayoutType.Layout201,
                                                                                         };

        /// <summary>
        /// 预定义的布局方式
        /// </summary>
        public static Dictionary<PlayerLayoutType, PlayerLayoutEntity> DefinedLayouts
        {
            get
            {
                // The parse runs only on the first read. The result is cached in definedLayouts
                // and shared by GetLayoutEntity and DefinedLadderStyleLayouts.
                if (definedLayouts == null)
                {
                    // XElement.Parse throws XmlException on malformed text, so any edit to
                    // defindeLayoutXml must keep the string well-formed XML.
                    var parsedXml = XElement.Parse(defindeLayoutXml);

                    // Each Layout element has its LayoutType attribute turned into a
                    // PlayerLayoutType by Enum.Parse, which throws on a name the enum lacks. Its
                    // Coord texts go through Coord.Parse, and the coords are sorted by Top then
                    // Left before being stored with CustomLayout set to the same key. ToDictionary
                    // throws if two Layout elements share a LayoutType. Because Descendants is
                    // used, Coord elements are found at any depth under Layout, not only inside
                    // WndList.
                    definedLayouts = parsedXml.Descendants("Layout").Select(
                         element => new
                        {
                             element,
                            layoutType = (PlayerLayoutType)Enum.Parse(typeof(PlayerLayoutType), element.Attribute("LayoutType").Value)
                        }).Select(
                        a =>
                         new
                         {
                            a.layoutType,
                            coords = a.element.Descendants("Coord").Select(coordElement => Coord.Parse(coordElement.Value))
                        }).Select(
                        a =>
                            new KeyValuePair<PlayerLayoutType, PlayerLayoutEntity>(
                             a.layoutType, new PlayerLayoutEntity
                             {
                                 CustomLayout = a.layoutType,
                                 Coords = a.coords.OrderBy(p => p.Top).ThenBy(p => p.Left).ToList()
                             }
                             )).ToDictionary(p => p.Key, p => p.Value);
                }
                // The same dictionary comes back on every call, so any caller that changes it, or
                // the entities in it, changes them for every other user of this class.
                return definedLayouts;
            }
        }

        /// <summary>
        /// 自定义布局方式实体
        /// </summary>
        public static Dictionary<PlayerLayoutType, PlayerLayoutEntity> CustomLayoutEntities
        {
            // Returns the live dictionary, so callers register a custom layout by adding it here
            // directly under its PlayerLayoutType.
            get { return PlayerLayoutEntity.sustomLayoutEntities; }
            // Replaces the whole store. GetLayoutEntity calls ContainsKey on whatever is set here,
            // so the value must be a non-null dictionary.
            set { PlayerLayoutEntity.sustomLayoutEntities = value; }
        }


        /// <summary>
        /// Source of the predefined layouts. A CONTENT root holds Layout elements, each with a
        /// LayoutType attribute that must match a PlayerLayoutType member name, and a WndList of
        /// Coord elements. Each Coord's text is four comma-separated integers passed to
        /// Coord.Parse. Layout, WndList and Coord are also the element names that the XmlRoot,
        /// XmlArray and XmlArrayItem attributes give when an entity is serialized. The order of
        /// Coord elements inside a layout does not matter, because the parser sorts them.
        /// </summary>
        const string defindeLayoutXml = @"<?xml version='1.0' encoding='utf-8' ?>
                                                <CONTENT>
                                                <Layout LayoutType='Layout11'>
                                                <WndList><Coord>0,0,1,1</Coord></WndList>
                                                </Layout>
                                                <Layout LayoutType='Layout31'>
                                                <WndList><Coord>0,0,1,1</Coord><Coord>1,0,2,1</Coord><Coord>0,1,2,2</Coord></WndList>
                                                </Layout>
                                                <Layout LayoutType='Layout41'>
                                                <WndList><Coord>0,0,1,1</Coord><Coord>1,0,2,1</Coord><Coord>0,1,1,2</Coord><Coord>1,1,2,2</Coord></WndList>
                                                </Layout>
                                                <Layout LayoutType='Layout161'><WndList>
                                                <Coord>0,0,1,1</Coord><Coord>1,0,2,1</Coord><Coord>2,0,3,1</Coord><Coord>3,0,4,1</Coord>
                                                <Coord>0,1,1,2</Coord><Coord>1,1,2,2</Coord><Coord>2,1,3,2</Coord><Coord>3,1,4,2</Coord>
                                                <Coord>0,2,1,3</Coord><Coord>1,2,2,3</Coord><Coord>2,2,3,3</Coord><Coord>3,2,4,3</Coord>
                                                <Coord>0,3,1,4</Coord><Coord>1,3,2,4</Coord><Coord>2,3,3,4</Coord><Coord>3,3,4,4</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout251'><WndList>
                                                <Coord>0,0,1,1</Coord><Coord>1,0,2,1</Coord><Coord>2,0,3,1</Coord><Coord>3,0,4,1</Coord><Coord>4,0,5,1</Coord>
                                                <Coord>0,1,1,2</Coord><Coord>1,1,2,2</Coord><Coord>2,1,3,2</Coord><Coord>3,1,4,2</Coord><Coord>4,1,5,2</Coord>
                                                <Coord>0,2,1,3</Coord><Coord>1,2,2,3</Coord><Coord>2,2,3,3</Coord><Coord>3,2,4,3</Coord><Coord>4,2,5,3</Coord>
                                                <Coord>0,3,1,4</Coord><Coord>1,3,2,4</Coord><Coord>2,3,3,4</Coord><Coord>3,3,4,4</Coord><Coord>4,3,5,4</Coord>
                                                <Coord>0,4,1,5</Coord><Coord>1,4,2,5</Coord><Coord>2,4,3,5</Coord><Coord>3,4,4,5</Coord><Coord>4,4,5,5</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout361'><WndList>
                                                <Coord>0,0,1,1</Coord><Coord>1,0,2,1</Coord><Coord>2,0,3,1</Coord><Coord>3,0,4,1</Coord><Coord>4,0,5,1</Coord><Coord>5,0,6,1</Coord>
                                                <Coord>0,1,1,2</Coord><Coord>1,1,2,2</Coord><Coord>2,1,3,2</Coord><Coord>3,1,4,2</Coord><Coord>4,1,5,2</Coord><Coord>5,1,6,2</Coord>
                                                <Coord>0,2,1,3</Coord><Coord>1,2,2,3</Coord><Coord>2,2,3,3</Coord><Coord>3,2,4,3</Coord><Coord>4,2,5,3</Coord><Coord>5,2,6,3</Coord>
                                                <Coord>0,3,1,4</Coord><Coord>1,3,2,4</Coord><Coord>2,3,3,4</Coord><Coord>3,3,4,4</Coord><Coord>4,3,5,4</Coord><Coord>5,3,6,4</Coord>
                                                <Coord>0,4,1,5</Coord><Coord>1,4,2,5</Coord><Coord>2,4,3,5</Coord><Coord>3,4,4,5</Coord><Coord>4,4,5,5</Coord><Coord>5,4,6,5</Coord>
                                                <Coord>0,5,1,6</Coord><Coord>1,5,2,6</Coord><Coord>2,5,3,6</Coord><Coord>3,5,4,6</Coord><Coord>4,5,5,6</Coord><Coord>5,5,6,6</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout491'><WndList>
                                                <Coord>0,0,1,1</Coord><Coord>1,0,2,1</Coord><Coord>2,0,3,1</Coord><Coord>3,0,4,1</Coord><Coord>4,0,5,1</Coord><Coord>5,0,6,1</Coord><Coord>6,0,7,1</Coord>
                                                <Coord>0,1,1,2</Coord><Coord>1,1,2,2</Coord><Coord>2,1,3,2</Coord><Coord>3,1,4,2</Coord><Coord>4,1,5,2</Coord><Coord>5,1,6,2</Coord><Coord>6,1,7,2</Coord>
                                                <Coord>0,2,1,3</Coord><Coord>1,2,2,3</Coord><Coord>2,2,3,3</Coord><Coord>3,2,4,3</Coord><Coord>4,2,5,3</Coord><Coord>5,2,6,3</Coord><Coord>6,2,7,3</Coord>
                                                <Coord>0,3,1,4</Coord><Coord>1,3,2,4</Coord><Coord>2,3,3,4</Coord><Coord>3,3,4,4</Coord><Coord>4,3,5,4</Coord><Coord>5,3,6,4</Coord><Coord>6,3,7,4</Coord>
                                                <Coord>0,4,1,5</Coord><Coord>1,4,2,5</Coord><Coord>2,4,3,5</Coord><Coord>3,4,4,5</Coord><Coord>4,4,5,5</Coord><Coord>5,4,6,5</Coord><Coord>6,4,7,5</Coord>
                                                <Coord>0,5,1,6</Coord><Coord>1,5,2,6</Coord><Coord>2,5,3,6</Coord><Coord>3,5,4,6</Coord><Coord>4,5,5,6</Coord><Coord>5,5,6,6</Coord><Coord>6,5,7,6</Coord>
                                                <Coord>0,6,1,7</Coord><Coord>1,6,2,7</Coord><Coord>2,6,3,7</Coord><Coord>3,6,4,7</Coord><Coord>4,6,5,7</Coord><Coord>5,6,6,7</Coord><Coord>6,6,7,7</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout641'><WndList>
                                                <Coord>0,0,1,1</Coord><Coord>1,0,2,1</Coord><Coord>2,0,3,1</Coord><Coord>3,0,4,1</Coord><Coord>4,0,5,1</Coord><Coord>5,0,6,1</Coord><Coord>6,0,7,1</Coord><Coord>7,0,8,1</Coord>
                                                <Coord>0,1,1,2</Coord><Coord>1,1,2,2</Coord><Coord>2,1,3,2</Coord><Coord>3,1,4,2</Coord><Coord>4,1,5,2</Coord><Coord>5,1,6,2</Coord><Coord>6,1,7,2</Coord><Coord>7,1,8,2</Coord>
                                                <Coord>0,2,1,3</Coord><Coord>1,2,2,3</Coord><Coord>2,2,3,3</Coord><Coord>3,2,4,3</Coord><Coord>4,2,5,3</Coord><Coord>5,2,6,3</Coord><Coord>6,2,7,3</Coord><Coord>7,2,8,3</Coord>
                                                <Coord>0,3,1,4</Coord><Coord>1,3,2,4</Coord><Coord>2,3,3,4</Coord><Coord>3,3,4,4</Coord><Coord>4,3,5,4</Coord><Coord>5,3,6,4</Coord><Coord>6,3,7,4</Coord><Coord>7,3,8,4</Coord>
                                                <Coord>0,4,1,5</Coord><Coord>1,4,2,5</Coord><Coord>2,4,3,5</Coord><Coord>3,4,4,5</Coord><Coord>4,4,5,5</Coord><Coord>5,4,6,5</Coord><Coord>6,4,7,5</Coord><Coord>7,4,8,5</Coord>
                                                <Coord>0,5,1,6</Coord><Coord>1,5,2,6</Coord><Coord>2,5,3,6</Coord><Coord>3,5,4,6</Coord><Coord>4,5,5,6</Coord><Coord>5,5,6,6</Coord><Coord>6,5,7,6</Coord><Coord>7,5,8,6</Coord>
                                                <Coord>0,6,1,7</Coord><Coord>1,6,2,7</Coord><Coord>2,6,3,7</Coord><Coord>3,6,4,7</Coord><Coord>4,6,5,7</Coord><Coord>5,6,6,7</Coord><Coord>6,6,7,7</Coord><Coord>7,6,8,7</Coord>
                                                <Coord>0,7,1,8</Coord><Coord>1,7,2,8</Coord><Coord>2,7,3,8</Coord><Coord>3,7,4,8</Coord><Coord>4,7,5,8</Coord><Coord>5,7,6,8</Coord><Coord>6,7,7,8</Coord><Coord>7,7,8,8</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout32'>
                                                <WndList><Coord>0,0,2,1</Coord><Coord>0,1,1,2</Coord><Coord>1,1,2,2</Coord></WndList>
                                                </Layout>
                                                <Layout LayoutType='Layout101'>
                                                <WndList><Coord>0,0,2,2</Coord><Coord>2,0,4,2</Coord>
                                                <Coord>0,2,1,3</Coord><Coord>1,2,2,3</Coord><Coord>2,2,3,3</Coord><Coord>3,2,4,3</Coord>
                                                <Coord>0,3,1,4</Coord><Coord>1,3,2,4</Coord><Coord>2,3,3,4</Coord><Coord>3,3,4,4</Coord>
                                                </WndList>
                                                </Layout>
                                                <Layout LayoutType='Layout131'>
                                                <WndList>
                                                <Coord>0,0,1,1</Coord><Coord>1,0,2,1</Coord><Coord>2,0,3,1</Coord><Coord>3,0,4,1</Coord>
                                                <Coord>0,1,1,2</Coord><Coord>1,1,3,3</Coord><Coord>3,1,4,2</Coord>
                                                <Coord>0,2,1,3</Coord><Coord>3,2,4,3</Coord>
                                                <Coord>0,3,1,4</Coord><Coord>1,3,2,4</Coord><Coord>2,3,3,4</Coord><Coord>3,3,4,4</Coord>
                                                </WndList>
                                                </Layout>
                                                <Layout LayoutType='Layout171'>
                                                <WndList>
                                                <Coord>0,0,1,1</Coord><Coord>1,0,2,1</Coord><Coord>2,0,3,1</Coord><Coord>3,0,4,1</Coord><Coord>4,0,5,1</Coord>
                                                <Coord>0,1,1,2</Coord><Coord>1,1,4,4</Coord>                                            <Coord>4,1,5,2</Coord>
                                                <Coord>0,2,1,3</Coord>                                                                  <Coord>4,2,5,3</Coord>
                                                <Coord>0,3,1,4</Coord>                                                                  <Coord>4,3,5,4</Coord>
                                                <Coord>0,4,1,5</Coord><Coord>1,4,2,5</Coord><Coord>2,4,3,5</Coord><Coord>3,4,4,5</Coord><Coord>4,4,5,5</Coord>
                                                </WndList>
                                                </Layout>
                                                <Layout LayoutType='Layout42'>
                                                <WndList><Coord>0,0,3,2</Coord><Coord>3,0,4,1</Coord>
                                                <Coord>3,1,4,2</Coord>
                                                <Coord>0,2,4,3</Coord>
                                                </WndList>
                                                </Layout>
                                                <Layout LayoutType='Layout61'>
                                                <WndList><Coord>0,0,3,3</Coord><Coord>3,0,4,1</Coord>
                                                <Coord>3,1,4,2</Coord>
                                                <Coord>3,2,4,3</Coord>
                                                <Coord>0,3,3,4</Coord><Coord>3,3,4,4</Coord>
                                                </WndList>
                                                </Layout>
                                                <Layout LayoutType='Layout81'>
                                                <WndList><Coord>0,0,3,3</Coord><Coord>3,0,4,1</Coord>
                                                <Coord>3,1,4,2</Coord>
                                                <Coord>3,2,4,3</Coord>
                                                <Coord>0,3,1,4</Coord><Coord>1,3,2,4</Coord><Coord>2,3,3,4</Coord><Coord>3,3,4,4</Coord>
                                                </WndList>
                                                </Layout>
                                                <Layout LayoutType='Layout102'>
                                                <WndList><Coord>0,0,4,4</Coord><Coord>4,0,5,1</Coord>
                                                <Coord>4,1,5,2</Coord>
                                                <Coord>4,2,5,3</Coord>
                                                <Coord>4,3,5,4</Coord>
                                                <Coord>0,4,1,5</Coord><Coord>1,4,2,5</Coord><Coord>2,4,3,5</Coord><Coord>3,4,4,5</Coord><Coord>4,4,5,5</Coord>
                                                </WndList>
                                                </Layout>
                                                <Layout LayoutType='Layout132'><WndList>
                                                <Coord>0,0,2,2</Coord>                  <Coord>2,0,4,2</Coord>                          <Coord>4,0,5,1</Coord>
                                                                                                                                        <Coord>4,1,5,2</Coord>
                                                <Coord>0,2,2,4</Coord>                  <Coord>2,2,4,4</Coord>                          <Coord>4,2,5,3</Coord>
                                                                                                                                        <Coord>4,3,5,4</Coord>
                                                <Coord>0,4,1,5</Coord><Coord>1,4,2,5</Coord><Coord>2,4,3,5</Coord><Coord>3,4,4,5</Coord><Coord>4,4,5,5</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout33'><WndList>
                                                <Coord>0,0,5,2</Coord><Coord>5,0,8,1</Coord>
                                                <Coord>5,1,8,2</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout43'><WndList>
                                                <Coord>0,0,3,3</Coord><Coord>3,0,4,1</Coord>
                                                <Coord>3,1,4,2</Coord>
                                                <Coord>3,2,4,3</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout62'><WndList>
                                                <Coord>0,0,2,5</Coord><Coord>2,0,4,5</Coord>
                                                <Coord>0,5,1,8</Coord><Coord>1,5,2,8</Coord><Coord>2,5,3,8</Coord><Coord>3,5,4,8</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout91'><WndList>
                                                <Coord>0,0,1,1</Coord><Coord>1,0,3,2</Coord>                    <Coord>3,0,4,1</Coord>
                                                <Coord>0,1,1,2</Coord>                                          <Coord>3,1,4,2</Coord>
                                                <Coord>0,2,1,3</Coord><Coord>1,2,2,3</Coord><Coord>2,2,3,3</Coord><Coord>3,2,4,3</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout121'><WndList>
                                                <Coord>0,0,1,1</Coord><Coord>1,0,2,1</Coord><Coord>2,0,3,1</Coord><Coord>3,0,4,1</Coord>
                                                <Coord>0,1,1,2</Coord><Coord>1,1,2,2</Coord><Coord>2,1,3,2</Coord><Coord>3,1,4,2</Coord>
                                                <Coord>0,2,1,3</Coord><Coord>1,2,2,3</Coord><Coord>2,2,3,3</Coord><Coord>3,2,4,3</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout63'><WndList>
                                                <Coord>0,0,2,2</Coord><Coord>2,0,3,1</Coord>
                                                <Coord>2,1,3,2</Coord>
                                                <Coord>0,2,1,3</Coord><Coord>1,2,2,3</Coord><Coord>2,2,3,3</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout122'><WndList>
                                                <Coord>0,0,5,5</Coord><Coord>5,0,6,1</Coord>
                                                                    <Coord>5,1,6,2</Coord>
                                                                    <Coord>5,2,6,3</Coord>
                                                                    <Coord>5,3,6,4</Coord>
                                                                    <Coord>5,4,6,5</Coord>
                                                <Coord>0,5,1,6</Coord><Coord>1,5,2,6</Coord><Coord>2,5,3,6</Coord><Coord>3,5,4,6</Coord><Coord>4,5,5,6</Coord><Coord>5,5,6,6</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout162'><WndList>
                                                <Coord>0,0,7,7</Coord><Coord>7,0,8,1</Coord>
                                                                    <Coord>7,1,8,2</Coord>
                                                                    <Coord>7,2,8,3</Coord>
                                                                    <Coord>7,3,8,4</Coord>
                                                                    <Coord>7,4,8,5</Coord>
                                                                    <Coord>7,5,8,6</Coord>
                                                                    <Coord>7,6,8,7</Coord>
                                                <Coord>0,7,1,8</Coord><Coord>1,7,2,8</Coord><Coord>2,7,3,8</Coord><Coord>3,7,4,8</Coord><Coord>4,7,5,8</Coord><Coord>5,7,6,8</Coord><Coord>6,7,7,8</Coord><Coord>7,7,8,8</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout201'><WndList>
                                                <Coord>0,0,9,9</Coord><Coord>9,0,10,1</Coord>
                                                                    <Coord>9,1,10,2</Coord>
                                                                    <Coord>9,2,10,3</Coord>
                                                                    <Coord>9,3,10,4</Coord>
                                                                    <Coord>9,4,10,5</Coord><Coord>9,5,10,6</Coord><Coord>9,6,10,7</Coord><Coord>9,7,10,8</Coord><Coord>9,8,10,9</Coord>
                                                <Coord>0,9,1,10</Coord><Coord>1,9,2,10</Coord><Coord>2,9,3,10</Coord><Coord>3,9,4,10</Coord><Coord>4,9,5,10</Coord><Coord>5,9,6,10</Coord><Coord>6,9,7,10</Coord><Coord>7,9,8,10</Coord><Coord>8,9,9,10</Coord><Coord>9,9,10,10</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout261'><WndList>
                                                <Coord>0,0,12,12</Coord><Coord>12,0,13,1</Coord>
                                                                    <Coord>12,1,13,2</Coord>
                                                                    <Coord>12,2,13,3</Coord>
                                                                    <Coord>12,3,13,4</Coord>
                                                                    <Coord>12,4,13,5</Coord><Coord>12,5,13,6</Coord><Coord>12,6,13,7</Coord><Coord>12,7,13,8</Coord><Coord>12,8,13,9</Coord><Coord>12,9,13,10</Coord><Coord>12,10,13,11</Coord><Coord>12,11,13,12</Coord>
                                                <Coord>0,12,1,13</Coord><Coord>1,12,2,13</Coord><Coord>2,12,3,13</Coord><Coord>3,12,4,13</Coord><Coord>4,12,5,13</Coord><Coord>5,12,6,13</Coord><Coord>6,12,7,13</Coord><Coord>7,12,8,13</Coord><Coord>8,12,9,13</Coord><Coord>9,12,10,13</Coord><Coord>10,12,11,13</Coord><Coord>11,12,12,13</Coord><Coord>12,12,13,13</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout92'><WndList>
                                                <Coord>0,0,1,1</Coord><Coord>1,0,2,1</Coord><Coord>2,0,3,1</Coord>
                                                <Coord>0,1,1,2</Coord><Coord>1,1,2,2</Coord><Coord>2,1,3,2</Coord>
                                                <Coord>0,2,1,3</Coord><Coord>1,2,2,3</Coord><Coord>2,2,3,3</Coord>
                                                </WndList></Layout>
                                                <Layout LayoutType='Layout64'><WndList>
                                                <Coord>0,0,1,1</Coord><Coord>1,0,2,1</Coord><Coord>2,0,3,1</Coord>
                                                <Coord>0,1,1,2</Coord><Coord>1,1,2,2</Coord><Coord>2,1,3,2</Coord>
                                                </WndList></Layout>
                                                </CONTENT>";
        /// <summary>
        ///获取布局方式实体
        /// </summary>
        /// <param name="layoutType"></param>
        /// <returns></returns>
        public static PlayerLayoutEntity GetLayoutEntity(PlayerLayoutType layoutType)
        {
            // Predefined layouts are searched first, so a custom entry stored under a key that
            // DefinedLayouts also has is never returned.
            if (DefinedLayouts.ContainsKey(layoutType))
            {
                return DefinedLayouts[layoutType];
            }
            else if (CustomLayoutEntities.ContainsKey(layoutType))
            {
                // Both branches return the stored instance itself. A caller that wants to edit a
                // layout without affecting later lookups can work on Copy() of it instead.
                return CustomLayoutEntities[layoutType];
            }

            // Null means the type is in neither dictionary, so callers must check for it before
            // touching Coords.
            return null;
        }

        /// <summary>
        /// 坐标的列表
        /// </summary>
        [XmlArray("WndList"), XmlArrayItem("Coord")]
        public List<Coord> Coords { get; set; }


        /// <summary>
        /// 转换成字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Writes the coords as a WndList fragment in the same shape as the entries of
            // defindeLayoutXml, with each Coord's inner text coming from Coord.ToString. An empty
            // list gives "<WndList></WndList>". Coords must not be null, since the foreach below
            // reads it directly.
            var sb = new StringBuilder("<WndList>");
            foreach (var coord in Coords)
            {
                sb.Append("<Coord>");
                sb.Append(coord.ToString());
                sb.Append("</Coord>");
            }
            sb.Append("</WndList>");

            return sb.ToString();
        }

        /// <summary>
        /// 复制一份自己
        /// </summary>
        /// <returns></returns>
        public PlayerLayoutEntity Copy()
        {
            // The copy gets a list of its own, so adding, removing or reordering coords on it
            // leaves this entity's list unchanged. The Coord elements are carried over as ToList
            // carries them, and a null list stays null.
            return new PlayerLayoutEntity
            {
                CustomLayout = this.CustomLayout,
                Coords = this.Coords != null ? this.Coords.ToList() : this.Coords
            };
        }

        /// <summary>
        /// 包含该点的区间点的列表，因为可能重叠，所以会有多个点
        /// </summary>
        /// <param name="coord"></param>
        /// <returns></returns>
        public List<Coord> GetInCoord(Coord coord)
        {
            // Tests each coord with IsIn against the given one and keeps every match, in list
            // order. Overlapping coords can all match, and no match gives an empty list rather
            // than null.
            var ret = Coords.Where(p => p.IsIn(coord)).ToList();

            return ret;
        }

        /// <summary>
        /// 判段是否相等
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Equality ignores CustomLayout and the order of the coords. Two entities are equal
            // when their lists have the same length and each coord here has an equal coord
            // somewhere in the other list. Null, or any object that is not a PlayerLayoutEntity,
            // is unequal.
            var playerLayoutEntity = obj as PlayerLayoutEntity;
            if (playerLayoutEntity != null)
            {
                // Comparing counts first lets lists of different length fail at once, without any
                // per-coord search.
                if (this.Coords.Count == playerLayoutEntity.Coords.Count)
                {
                    foreach (var coord in this.Coords)
                    {
                        // A linear search for each coord, so comparing two lists of n coords can
                        // take about n times n Coord.Equals calls.
                        if (!playerLayoutEntity.Coords.Any(p => p.Equals(coord)))
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 计算显示单元的大小
        /// </summary>
        /// <param name="currentLayoutEntity"></param>
        /// <param name="wndId"></param>
        /// <param name="frameworkElement"></param>
        /// <returns></returns>
        public static Rect CalcPaneSize(PlayerLayoutEntity currentLayoutEntity, int wndId, FrameworkElement frameworkElement)
        {
            // ActualWidth and ActualHeight stay 0 until WPF has laid the element out. Called
            // before that, this yields a zero-size rectangle at (0,0), because every scale factor
            // below becomes 0.
            var rect = CalcPaneSize(currentLayoutEntity, wndId, new Size(frameworkElement.ActualWidth, frameworkElement.ActualHeight));

            return rect;
        }

        /// <summary>
        /// 计算显示单元的大小
        /// </summary>
        /// <param name="currentLayoutEntity"></param>
        /// <param name="wndId"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static Rect CalcPaneSize(PlayerLayoutEntity currentLayoutEntity, int wndId, Size size)
        {
            // Returns the pixel rectangle of pane wndId inside an area of the given size. Panes
            // are counted from 1, in the sorted order of Coords.
            Rect rect = new Rect();
            double actualWidth = size.Width;
            double actualHeight = size.Height;
            // A wndId past the last pane gives an empty rectangle at (0,0) instead of throwing.
            // This also covers an empty Coords list for any wndId of 1 or more, so the Max calls
            // below never see an empty sequence. wndId must be at least 1, since 0 would index
            // position -1.
            if (currentLayoutEntity.Coords.Count < wndId)
            {
                rect.Location = new Point(0, 0);
                rect.Size = new Size(0, 0);
                return rect;
            }
            // The index is wndId - 1 because pane numbers start at 1. With the coords sorted by
            // Top then Left, wndId 1 is the topmost cell and, among cells with the same top, the
            // leftmost one.
            var currentCoord = currentLayoutEntity.Coords[wndId - 1];

            // The largest Right and the largest Bottom set the grid's total width and height.
            // Dividing by them makes each layout fill the whole area, whatever grid units its
            // coords use.
            double maxRight = currentLayoutEntity.Coords.Max(p => p.Right);
            double maxBottom = currentLayoutEntity.Coords.Max(p => p.Bottom);
            // Pixels per grid unit on each axis. Example: for an 800 x 600 area with maxRight 4
            // and maxBottom 4, and a coord with Left 1, Top 1, Width 2 and Height 2, proportionX
            // is 200 and proportionY is 150.
            double proportionX = actualWidth / maxRight;
            double proportionY = actualHeight / maxBottom;

            // This uses the same scale as proportionX and proportionY, applied to Width and
            // Height. In the example the size is 800*2/4 = 400 by 600*2/4 = 300.
            rect.Size = new Size(actualWidth * currentCoord.Width / maxRight, actualHeight * currentCoord.Height / maxBottom);

            // In the example, locX is 1*200 = 200 and locY is 1*150 = 150, so the pane spans 200
            // to 600 across and 150 to 450 down.
            double locX = currentCoord.Left * proportionX;

            double locY = currentCoord.Top * proportionY;

            rect.Location = new Point(locX, locY);

            return rect;
        }

        /// <summary>
        /// Builds an entity from a TV wall layout by turning each cell's scale values into a Coord.
        /// Right and Bottom are the start plus the extent on each axis. CustomLayout keeps the
        /// enum's default value, since it is not set.
        /// </summary>
        public static PlayerLayoutEntity ConvertFrom(TVWallLayoutEntity tVWallLayoutEntity)
        {
            // Sorted by Top then Left like the predefined layouts, so wndId numbering in
            // CalcPaneSize follows the same top-to-bottom, left-to-right order for converted
            // layouts.
            var coords = (from tVWallCell in tVWallLayoutEntity.TVWallCells
                          select new Coord()
                          {
                              // Where the scale values carry fractions, the int casts drop them.
                              // For example, a LeftScale of 1.9 with a WidthScale of 1.9 gives
                              // Left 1 and Right (int)3.8 = 3, because the sum is truncated as a
                              // whole rather than each part.
                              Left = (int)tVWallCell.LeftScale,
                              Top = (int)tVWallCell.TopScale,
                              Right = (int)(tVWallCell.LeftScale + tVWallCell.WidthScale),
                              Bottom = (int)(tVWallCell.TopScale + tVWallCell.HeightScale)
                          }).OrderBy(p => p.Top).ThenBy(p => p.Left).ToList();
            return new PlayerLayoutEntity()
            {
                Coords = coords
            };
        }
    }
}
