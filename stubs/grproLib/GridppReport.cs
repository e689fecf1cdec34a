// Stand-in for Grid++Report's COM type library (grproLib), which no registry serves.
// The EMS code uses its report type GridppReport only as a parameter and field type and calls no member of it.
namespace grproLib
{
    public interface GridppReport
    {
    }
}
