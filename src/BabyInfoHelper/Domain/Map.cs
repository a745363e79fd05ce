/*
 * Declares no members, so an instance carries no data of its own.
 */
using Newtonsoft.Json;

namespace BabyInfoHelper.Domain
{
    public class Map
    {
    }
}
