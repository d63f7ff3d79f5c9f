// Named only in using lines: the files take nothing from it.
namespace ZalnoRel.MCardBook20261017
{
}
