/*
 * Declares a contract whose six read-write properties each hold one input section, bundling all
 * input data into one object.
 */
namespace AdaptivHonen
{
    public interface IEingabedaten
    {
        IEAllgemein eAllgemein { get; set; }

        IEKalibrierrad eKalibrierrad { get; set; }

        IEWerkstueck eWerkstueck { get; set; }

        IEPruefrad ePruefrad { get; set; }

        IEWerkzeug eWerkzeug { get; set; }

        IEAbrichtrad eAbrichtrad { get; set; }
    }
}
