/*
 * Wraps one string, currCityDest, stored and returned unchanged without any checks.
 */
using Newtonsoft.Json;

namespace BabyInfoHelper.Domain
{
    public class ValPostFee
    {
        private string currCityDestField;
        public string currCityDest
        {
            get => this.currCityDestField;
            set => this.currCityDestField = value;
        }
    }
}
