/*
 * Holds three on/off flags as plain bool properties over private fields; a flag never assigned
 * reads false, since that is the default for bool.
 */
using Newtonsoft.Json;

namespace BabyInfoHelper.Domain
{
    public class Feature
    {
        private bool retinaOffField;
        /// <summary>
        /// Being bool rather than bool?, a value that was never set cannot be told apart from an
        /// explicit false.
        /// </summary>
        public bool retinaOff
        {
            get => this.retinaOffField;
            set => this.retinaOffField = value;
        }

        private bool shopcardOffField;
        public bool shopcardOff
        {
            get => this.shopcardOffField;
            set => this.shopcardOffField = value;
        }

        private bool webpOffField;
        public bool webpOff
        {
            get => this.webpOffField;
            set => this.webpOffField = value;
        }
    }
}
