/*
 * Holds one set of limits and offsets used to grade a workpiece. In the tests, raising RundheitMax
 * lets a part with more roundness deviation still pass.
 */
namespace AdaptivHonen
{
    public interface IEToleranz
    {
        double BSmax { get; set; }
        double BSmin { get; set; }
        double ExzentrizitaetMax { get; set; }
        double RundheitMax { get; set; }
        double NICKmax { get; set; }
        double ROmax { get; set; }
        double BSoffset { get; set; }
        double NICKoffset { get; set; }
        double ROoffset { get; set; }
    }
}
