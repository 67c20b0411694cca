/*
 * Source kinds chosen through InSurvRoveSource.SourceType, numbered from 1, so zero matches none.
 */
using FenraLor.API;


namespace FenraLor.API
{
    public enum SourceType
    {
        None = 1,
        Internet = 2,
        Serial = 3,
        Sbas = 4,
        BrimetoRTX = 5,
        SatelliteRTX = 6,
    }
}
