/*
 * Has no members; an instance is an empty object carrying no data.
 */
using Newtonsoft.Json;

namespace BabyInfoHelper.Domain
{
    public class ValImageInfo
    {
    }
}
