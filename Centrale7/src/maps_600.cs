/*
 * Gives this partial class a public parameterless constructor that does no setup.
 */
namespace Centrale7 {
    internal partial class maps_600 {
        public maps_600() {
        }
    }
}
