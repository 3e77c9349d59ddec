/*
 * Declares a class with only an empty public parameterless constructor.
 */
namespace Centrale2
{
    public class EmptyConfig
    {
        public EmptyConfig()
        {
        }
    }
}
