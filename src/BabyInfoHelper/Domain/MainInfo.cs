/*
 * Groups a URL string with three nested objects and a list of loosely typed entries; each property
 * only stores and returns what it is given, and every reference stays null until set, so readers
 * must null-check before walking into modLinks, srpGlobal or traceInfo.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BabyInfoHelper.Domain
{
    public class MainInfo
    {
        private string currentUrlField;
        public string currentUrl
        {
            get => this.currentUrlField;
            set => this.currentUrlField = value;
        }

        private ModLinks modLinksField;
        public ModLinks modLinks
        {
            get => this.modLinksField;
            set => this.modLinksField = value;
        }

        private SrpGlobal srpGlobalField;
        public SrpGlobal srpGlobal
        {
            get => this.srpGlobalField;
            set => this.srpGlobalField = value;
        }

        private TraceInfo traceInfoField;
        public TraceInfo traceInfo
        {
            get => this.traceInfoField;
            set => this.traceInfoField = value;
        }

        /// <summary>
        /// Entries are typed as object, so their shape is not fixed here; a caller has to cast or
        /// inspect each one.
        /// </summary>
        private System.Collections.Generic.IList<object> remainModsField;
        public System.Collections.Generic.IList<object> remainMods {
            get {
                return this.remainModsField;
            }
            set {
                this.remainModsField = value;
            }
        }
    }
}
