/*
 * Example caller: adds charts and draws layers, printing each event that it hears.
 */
namespace ENCX {
    using System;
    using System.Collections.Generic;
    /// <summary>
    /// A sink of the catalogues and the drawing, beside a handler of each event.
    /// </summary>
    class Program : _IS57CatalogueObserverEvents, _IVPFCatalogueObserverEvents, _IS57DrawEvents {
        /// <summary>
        /// The catalogues are fields so the explicit sink methods can read their Charts when told
        /// of a change; the raster catalogue stays local to Run because it takes only a handler.
        /// </summary>
        readonly S57Catalogue s57 = new();
        readonly VPFCatalogue vpf = new();
        /// <summary>
        /// Sinks.Call reaches these explicit implementations by reflection, invoking the interface
        /// method marked with dispatch ID 1.
        /// </summary>
        void _IS57CatalogueObserverEvents.OnChanged() => Changed("S57 (sink)", s57.Charts);
        void _IVPFCatalogueObserverEvents.OnChanged() => Changed("VPF (sink)", vpf.Charts);
        void _IS57DrawEvents.OnDrawLayer(int hDC, S57CallBackDrawAction action, S57ProductAndUsage ProductAndUsage, byte Layer) =>
            Console.WriteLine($"draw (sink): hDC {hDC}, {action}, layer {Layer}");
        static void Changed(string source, IEnumerable<string> charts) =>
            Console.WriteLine($"{source} catalogue changed: {string.Join(", ", charts)}");
        static void Main(string[] args) {
            if (args.Length == 0) Console.WriteLine("usage: example CHART... LAYER...");
            else new Program().Run(args);
        }
        void Run(string[] args) {
            var ras = new RasCatalogue();
            var draw = new S57Draw();
            // Everything is joined before any chart is added, so each change reaches the sink
            // first and the handler second.
            s57.Sinks.Add(this);
            vpf.Sinks.Add(this);
            draw.Sinks.Add(this);
            s57.OnChanged += () => Changed("S57 (handler)", s57.Charts);
            vpf.OnChanged += () => Changed("VPF (handler)", vpf.Charts);
            ras.OnChanged += () => Changed("raster (handler)", ras.Charts);
            draw.OnDrawLayer += (hDC, action, productAndUsage, layer) =>
                Console.WriteLine($"draw (handler): hDC {hDC}, {action}, layer {layer}");
            var layers = new List<byte>();
            foreach (var a in args) {
                // An argument that parses as a byte, 0 to 255, becomes a layer; any other, such as
                // "300", is a chart added to all three catalogues. For "A 3" that gives chart A
                // and layers [3].
                if (byte.TryParse(a, out var layer)) layers.Add(layer);
                else {
                    s57.Add(a);
                    vpf.Add(a);
                    ras.Add(a);
                }
            }
            draw.Draw(1, new ProductAndUsage(), layers.ToArray());
        }
    }
}
