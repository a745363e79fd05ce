/*
 * Declares an empty public class with no members or behaviour.
 */
namespace 销量与排名.BabyInfoHelper.Domain
{
    public class PhoneBabyDeal
    {
    }
}
