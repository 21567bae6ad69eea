/*
 * Declares an empty public class with no members or behaviour.
 */
namespace ZenbeVia
{
    public class Class1
    {

    }
}
