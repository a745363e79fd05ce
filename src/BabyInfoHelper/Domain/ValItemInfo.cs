/*
 * Declares no members, so an instance holds nothing to read or set.
 */
using Newtonsoft.Json;

namespace BabyInfoHelper.Domain
{
    public class ValItemInfo
    {
    }
}
