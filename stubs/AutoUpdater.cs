using System;
using System.Windows;
using System.Windows.Threading;

// Stand-in for the maker's updater and its update server. No update server can be reached from
// here, so every check ends as a failed query: ServerStateChanged, then UpdateFormCloseChanged.
namespace AutoUpgradeLib
{
    /// <summary>
    /// Checks for a newer version against the version file at the given address.
    /// </summary>
    public static class AutoUpdater
    {
        public static event EventHandler ServerStateChanged;
        public static event EventHandler UpdateFormCloseChanged;

        private static Window formOwner;
        private static DispatcherOperation query;

        /// <summary>
        /// The window the update form would belong to; its dispatcher gets the query's result.
        /// </summary>
        public static void SetFormOwner(Window owner) { formOwner = owner; }

        /// <summary>
        /// Whether the update form would stay on top: no form is shown here.
        /// </summary>
        public static void SetIsTopmost(bool topmost) { }

        /// <summary>
        /// The server can't be reached, so the result is posted to the owner's dispatcher: it
        /// arrives once the caller has returned, after it has subscribed to both events.
        /// </summary>
        public static void Start(string versionXmlUrl)
        {
            Dispatcher dispatcher = formOwner != null ? formOwner.Dispatcher : Dispatcher.CurrentDispatcher;
            query = dispatcher.BeginInvoke(new Action(() =>
            {
                ServerStateChanged?.Invoke(null, EventArgs.Empty);
                UpdateFormCloseChanged?.Invoke(null, EventArgs.Empty);
            }));
        }

        /// <summary>
        /// Drops a result not yet delivered; nothing happens when no check was started.
        /// </summary>
        public static void Cancel_QueryServer_backgroundwoker()
        {
            if (query != null) { query.Abort(); }
        }
    }
}
