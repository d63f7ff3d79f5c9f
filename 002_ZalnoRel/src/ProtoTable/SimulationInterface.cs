// A table row type the table files name in using aliases; they take nothing from it.
namespace ProtoTable
{
    public class SimulationInterface
    {
    }
}
