using System.Collections.Generic;
using System.Threading;
using System.Windows.Threading;
using System.Xml;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.EIVS.CoreService.Utils;
using Xunit;

namespace JALLATIX.EIVS.CoreService.Tests
{
    [XmlRoot("DevInfo")]
    public class Dev
    {
        [XmlElement("DevCode")]
        public string Code { get; set; }

        [XmlElement("DevPort")]
        public int Port { get; set; }
    }

    public class CoreServiceTests
    {
        [Fact]
        public void SerializerWritesBareXmlAndReadsItBack()
        {
            var xml = Serializer.SerializeToXml(new Dev { Code = "c1", Port = 8080 });
            Assert.Equal("<DevInfo><DevCode>c1</DevCode><DevPort>8080</DevPort></DevInfo>", xml);

            var doc = new XmlDocument();
            doc.LoadXml(Serializer.SerializeToXml(new List<Dev> { new Dev { Code = "a" }, new Dev { Code = "b", Port = 2 } }, "DevList"));
            var list = Serializer.DeserializeToList<Dev>(doc.DocumentElement);
            Assert.Equal(new[] { "a", "b" }, list.ConvertAll(d => d.Code));
            Assert.Equal(2, Serializer.DeserializeToEntity<Dev>(doc.DocumentElement.LastChild.OuterXml).Port);
        }

        [Fact]
        public void RegexpValidationFillsParamsAndBoundsBytes()
        {
            var attribute = new RegexpValidationAttribute("^[^<>]{{PARAM=0},{PARAM=1}}$", "KEY", "1,6", false, 6);
            Assert.True(attribute.IsValid("abcdef"));
            Assert.False(attribute.IsValid("abcdefg"));
            Assert.False(attribute.IsValid("中文中"));
            Assert.False(attribute.IsValid(""));
            Assert.True(new RangeValidationAttribute(0, 65535, true, "KEY").IsValid(""));
            Assert.False(new RangeValidationAttribute(0, 65535, true, "KEY").IsValid("65536"));
        }

        [Fact]
        public void ObjectPoolResetsAndReusesReturnedObjects()
        {
            var reset = new List<string>();
            var released = new List<string>();
            int made = 0;
            var pool = new ObjectPool<PooledObjectWrapper<string>>(0, 1, () => new PooledObjectWrapper<string>("o" + ++made)
            {
                WrapperResetStateAction = reset.Add,
                WrapperReleaseResourcesAction = released.Add
            });

            var first = pool.GetObject();
            var second = pool.GetObject();
            pool.ReturnObject(first);
            pool.ReturnObject(second);

            Assert.Same(first, pool.GetObject());
            Assert.Equal(new[] { "o1", "o2" }, reset);
            Assert.Equal(new[] { "o2" }, released);
        }

        [Fact]
        public void WorkerThreadRunsWorkOnItsOwnStaThread()
        {
            var dispatcher = WorkerThread.CreateLongWorkThread(ApartmentState.STA);
            Thread worker = null;
            var done = new ManualResetEventSlim();
            // BeginInvoke: Mono's WindowsBase does not run the synchronous Invoke overloads.
            dispatcher.BeginInvoke(DispatcherPriority.Normal, new System.Action(() => { worker = Thread.CurrentThread; done.Set(); }));

            Assert.True(done.Wait(5000));
            Assert.NotSame(Thread.CurrentThread, worker);
            Assert.Equal(ApartmentState.STA, worker.GetApartmentState());
            dispatcher.InvokeShutdown();
        }
    }
}
