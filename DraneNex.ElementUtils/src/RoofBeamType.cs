using System;

namespace DraneNex.ElementUtils
{
    /// <summary>
    /// Each member is a distinct bit, so roles combine with | and are tested with HasFlag;
    /// Undefined is zero and matches any HasFlag test.
    /// </summary>
    [Flags]
    public enum RoofBeamType
    {
        Undefined = 0,
        Rafter = 1,                      //Rafter
        Hip = Rafter << 1,               //Hip (diagonal) rafter
        Valley = Hip << 1,               //Valley rafter
        Ridge = Valley << 1,             //Ridge beam
        Trimer = Ridge << 1,             //Trimmer beam
        Girder = Trimer << 1,            //Purlin
        Sleeper = Girder << 1            //Strut
    }
}
