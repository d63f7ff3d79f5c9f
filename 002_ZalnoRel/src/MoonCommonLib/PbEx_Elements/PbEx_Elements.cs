// Named only in using lines: the files take nothing from it.
namespace MoonCommonLib.PbEx_Elements
{
}
