// Named only by a using alias that nothing uses.
namespace MoonCommonLib.BindableProperty
{
}
