namespace ENCX {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    /// <summary>
    /// Use this event to determine when a change has occurred within the S57Catalogue.    All charts within the Catalogue should be updated to the latest stored in the Catalogue.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IS57CatalogueObserverEvents_OnChangedEventHandler();
}
