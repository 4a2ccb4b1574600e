using System;
using System.IO;
using ICSharpCode.Core;
using Xunit;

namespace JALLATIX.CU.CommonBusiness.Tests
{
    public class MapTablesTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "map-tables-" + Guid.NewGuid().ToString("N"));

        public MapTablesTests()
        {
            Directory.CreateDirectory(dir);
            PropertyService.Set(MapData.mapConnnectionName, "Data Source=" + Path.Combine(dir, "fresh.db"));
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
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
    }
}
