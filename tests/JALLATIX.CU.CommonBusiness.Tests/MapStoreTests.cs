using System;
using System.IO;
using ICSharpCode.Core;
using Xunit;

namespace JALLATIX.CU.CommonBusiness.Tests
{
    public class MapStoreTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "biz-map-" + Guid.NewGuid().ToString("N"));

        public MapStoreTests()
        {
            Directory.CreateDirectory(dir);
            PropertyService.Set(MapData.mapConnnectionName, "Data Source=" + Path.Combine(dir, "map.db"));
            DbHelper.ExecuteNonQuery(MapData.mapConnnectionName, "insert into mapfile values('m2', 'm2.png', 'Second', 0)");
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Bookmark_IsSavedReadMovedAndDeleted()
        {
            Assert.NotNull(MapBookmark.CreateBoomark("b1", "0,0,10,10", "m1", "Gate", "120.5,30.2"));
            MapBookmark.SetBookmarkExtent("b1", "1,1,5,5");

            var read = MapBookmark.GetBookmarkByLonLat("120.5,30.2");
            Assert.Equal(new[] { "b1", "m1", "1,1,5,5", "Gate" }, new[] { read.BookMarkId, read.MapName, read.Extent, read.Name });
            MapBookmark.DeleteBookmark("b1");
            Assert.Null(MapBookmark.GetBookmark("b1"));
        }

        [Fact]
        public void Link_ReadsTargetAliasTakesUpdatesAndIsDeleted()
        {
            MapLink.InsertLink("l1", "m1", "POINT(1 2)", "point", "m3");
            MapLink.InsertLink("l1", "m1", null, null, "m2", true);
            MapLink.UpdateLink(new[] { "geometry", "geometrytype" }, new[] { "POLYGON((0 0,1 1,1 0))", "polygon" }, null);

            var link = Assert.Single(MapLink.GetLinks("m1"));
            Assert.Equal(new[] { "l1", "m2", "Second", "POLYGON((0 0,1 1,1 0))", "polygon" },
                new[] { link.LinkID, link.TargetMapName, link.TargeAliasName, link.Geometry, link.GeometryType });
            Assert.Null(MapLink.GetLink("l2", "m1"));
            MapLink.DeleteLink("l1", "m1");
            Assert.Empty(MapLink.GetLinks("m1"));
        }

        [Fact]
        public void FreshFile_TakesPointsOfBothLayersThatCountAsOnTheMap()
        {
            Assert.Equal(1, new VectorLayer { LayerName = "video", MapName = "m1" }.UpdatePoint("cam1", 1.5, 2.5));
            Assert.Equal(1, new VectorLayer { LayerName = "alarmres", MapName = "m1" }.UpdatePoint("in1", 3, 4));
            DbHelper.ExecuteNonQuery(MapData.mapConnnectionName, "insert into mapfile values('m1', 'm1.png', 'First', 1)");

            Assert.True(VectorLayer.OnMap("cam1"));
            Assert.True(VectorLayer.OnMap("in1"));
            Assert.False(VectorLayer.OnMap("cam2"));
        }

        [Fact]
        public void FolderRename_MovesDirectoryUnlessNameTaken()
        {
            Directory.CreateDirectory(Path.Combine(dir, "A"));
            Directory.CreateDirectory(Path.Combine(dir, "C"));
            var parent = new MapDataFolder(null) { Path = dir };
            var folder = new MapDataFolder(parent) { Path = Path.Combine(dir, "A") };

            folder.ShowName = "B";
            Assert.True(Directory.Exists(Path.Combine(dir, "B")));
            folder.ShowName = "C";
            Assert.Equal("B", folder.ShowName);
            Assert.True(Directory.Exists(Path.Combine(dir, "B")));
        }
    }
}
