/*
 * Serial port parity choices, numbered from 1, so a zero default names no member.
 */
using FenraLor.API;


namespace FenraLor.API
{
    public enum SerialPortParity
    {
        Odd = 1,
        Even = 2,
        None = 3,
    }
}
