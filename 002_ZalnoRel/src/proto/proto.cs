// Named only in using lines: the files take nothing from them. Both spellings stand in one file, since
// two files whose paths differ only in case are taken as one by the build.
namespace proto
{
}

namespace Proto
{
}
