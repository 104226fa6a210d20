/*
 * One test for each job, through the stand-in for the COM chart component as a caller joins it.
 */
namespace ENCX {
    using System.Collections.Generic;
    using Xunit;
    /// <summary>
    /// The test class is its own sink and records every call in heard; xUnit builds a new instance
    /// for each test, so heard starts empty each time.
    /// </summary>
    public class JobTests : _IS57CatalogueObserverEvents, _IVPFCatalogueObserverEvents, _IS57DrawEvents {
        readonly S57Catalogue s57 = new();
        readonly VPFCatalogue vpf = new();
        readonly ProductAndUsage settings = new();
        readonly List<string> heard = new();
        void _IS57CatalogueObserverEvents.OnChanged() => heard.Add(string.Join(",", s57.Charts));
        void _IVPFCatalogueObserverEvents.OnChanged() => heard.Add(string.Join(",", vpf.Charts));
        /// <summary>
        /// settings is compared by reference, so True shows the drawing handed the caller's own
        /// object to the callback.
        /// </summary>
        void _IS57DrawEvents.OnDrawLayer(int hDC, S57CallBackDrawAction action, S57ProductAndUsage ProductAndUsage, byte Layer) =>
            heard.Add($"sink {hDC} {(int)action} {ProductAndUsage == settings} {Layer}");
        /// <summary>
        /// Adds A then B through the given method, then checks the whole record in order, so an
        /// extra, missing or reordered callback fails.
        /// </summary>
        void AddTwo(System.Action<string> add, params string[] expected) {
            add("A");
            add("B");
            Assert.Equal(expected, heard);
        }
        [Fact]
        public void S57SinkAndHandlerHearEachChange() {
            s57.Sinks.Add(this);
            s57.OnChanged += () => heard.Add("handler");
            // Each change logs the sink before the handler, because Changed calls Sinks.Call and
            // then OnChanged.
            AddTwo(s57.Add, "A", "handler", "A,B", "handler");
        }
        [Fact]
        public void VPFSinkAndHandlerHearEachChange() {
            vpf.Sinks.Add(this);
            vpf.OnChanged += () => heard.Add("handler");
            AddTwo(vpf.Add, "A", "handler", "A,B", "handler");
        }
        [Fact]
        public void RasterHandlerHearsEachChange() {
            var ras = new RasCatalogue();
            ras.OnChanged += () => heard.Add(string.Join(",", ras.Charts));
            AddTwo(ras.Add, "A", "A,B");
        }
        [Fact]
        public void SinkAndHandlerGetEachLayerDrawn() {
            var draw = new S57Draw();
            draw.Sinks.Add(this);
            draw.OnDrawLayer += (hDC, action, productAndUsage, layer) =>
                heard.Add($"handler {hDC} {(int)action} {productAndUsage == settings} {layer}");
            // Layers 0 and 255 are the ends of the byte range; each gives PreDraw (0) then
            // PostDraw (1), sink before handler, so eight entries.
            draw.Draw(3, settings, 0, 255);
            Assert.Equal(new[] { "sink 3 0 True 0", "handler 3 0 True 0", "sink 3 1 True 0", "handler 3 1 True 0",
                "sink 3 0 True 255", "handler 3 0 True 255", "sink 3 1 True 255", "handler 3 1 True 255" }, heard);
        }
    }
}
