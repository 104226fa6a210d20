namespace ENCX {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    /// <summary>
    /// Use this event to determine when a change has occurred within the RasCatalogue. All rasters within the Catalogue should be updated to the latest stored in the Catalogue.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRasCatalogueObserverEvents_OnChangedEventHandler();
}
