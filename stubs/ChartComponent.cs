/*
 * Stand-in for the COM chart component, a host this machine lacks: it keeps chart names and calls
 * sinks through dispatch ID 1, and leaves out COM, chart data and drawing.
 */
namespace ENCX {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    /// <summary>
    /// The sinks advised on a source, called through dispatch ID 1.
    /// </summary>
    public class Sinks<TSink> : List<TSink> {
        static readonly MethodInfo method = typeof(TSink).GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == 1);
        public void Call(params object[] args) {
            foreach (var sink in this) method.Invoke(sink, args);
        }
    }
    /// <summary>
    /// A catalogue of chart names that tells of each one added.
    /// </summary>
    public abstract class Catalogue {
        public List<string> Charts { get; } = new();
        public void Add(string chart) {
            Charts.Add(chart);
            Changed();
        }
        protected abstract void Changed();
    }
    public class S57Catalogue : Catalogue {
        public Sinks<_IS57CatalogueObserverEvents> Sinks { get; } = new();
        public event _IS57CatalogueObserverEvents_OnChangedEventHandler OnChanged;
        protected override void Changed() { Sinks.Call(); OnChanged?.Invoke(); }
    }
    public class VPFCatalogue : Catalogue {
        public Sinks<_IVPFCatalogueObserverEvents> Sinks { get; } = new();
        public event _IVPFCatalogueObserverEvents_OnChangedEventHandler OnChanged;
        protected override void Changed() { Sinks.Call(); OnChanged?.Invoke(); }
    }
    /// <summary>
    /// The raster catalogue has no sink interface.
    /// </summary>
    public class RasCatalogue : Catalogue {
        public event _IRasCatalogueObserverEvents_OnChangedEventHandler OnChanged;
        protected override void Changed() => OnChanged?.Invoke();
    }
    /// <summary>
    /// The drawing, calling back as each layer is drawn.
    /// </summary>
    public class S57Draw {
        public Sinks<_IS57DrawEvents> Sinks { get; } = new();
        public event _IS57DrawEvents_OnDrawLayerEventHandler OnDrawLayer;
        public void Draw(int hDC, S57ProductAndUsage productAndUsage, params byte[] layers) {
            foreach (var layer in layers)
                foreach (var action in Enum.GetValues<S57CallBackDrawAction>()) {
                    Sinks.Call(hDC, action, productAndUsage, layer);
                    OnDrawLayer?.Invoke(hDC, action, productAndUsage, layer);
                }
        }
    }
    /// <summary>
    /// Product and usage settings that a caller hands to the drawing.
    /// </summary>
    public class ProductAndUsage : S57ProductAndUsage { }
}
