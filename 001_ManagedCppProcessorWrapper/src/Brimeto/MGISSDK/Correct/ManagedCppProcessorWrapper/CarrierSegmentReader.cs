/*
 * Declares an empty public class with no fields or behaviour.
 */
namespace Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper
{
    public class CarrierSegmentReader
    {
    }
}
