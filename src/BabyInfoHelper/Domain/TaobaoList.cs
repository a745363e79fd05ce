/*
 * Top-level container joining a page name with Mods, MainInfo, Feature and Map objects; the
 * properties only hold references, so any child left unset is null.
 */
using Newtonsoft.Json;

namespace BabyInfoHelper.Domain
{
    public class TaobaoList
    {
        private string pageNameField;
        public string pageName
        {
            get => this.pageNameField;
            set => this.pageNameField = value;
        }

        private Mods modsField;
        public Mods mods
        {
            get => this.modsField;
            set => this.modsField = value;
        }

        private MainInfo mainInfoField;
        /// <summary>
        /// Trace values are reached through mainInfo.traceInfo.traceData, and each link in that
        /// chain can be null.
        /// </summary>
        public MainInfo mainInfo
        {
            get => this.mainInfoField;
            set => this.mainInfoField = value;
        }

        private Feature featureField;
        public Feature feature
        {
            get => this.featureField;
            set => this.featureField = value;
        }

        private Map mapField;
        public Map map
        {
            get => this.mapField;
            set => this.mapField = value;
        }
    }
}
