/*
 * Kinds of internet server connection, numbered from 1, so a zero default matches no member.
 */
using FenraLor.API;

namespace FenraLor.API
{
    public enum InternetServerType
    {
        Direct = 1,
        Ntrip = 2,
        Rtx = 3,
    }
}
