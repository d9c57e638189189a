// Stands in for the Boo runtime that Unity ships: ileri.cs imports Boo.Lang.Runtime and uses nothing from it.
namespace Boo.Lang.Runtime
{
    // A namespace only exists in a library through a type in it.
    class Marker { }
}
