namespace ZalnoRel
{
}
