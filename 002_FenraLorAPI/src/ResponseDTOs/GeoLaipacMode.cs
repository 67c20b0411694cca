/*
 * Response holding one flag that reports whether sleep mode is enabled.
 */
namespace FenraLor.API.ResponseDTOs
{
    public class GeoLaipacMode
    {
        public bool SleepModeEnabled { get; set; }
    }
}
