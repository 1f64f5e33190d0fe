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
        Rafter = 1,                      //Стропило
        Hip = Rafter << 1,               //Диагональное стропило
        Valley = Hip << 1,               //Ендовое стропило
        Ridge = Valley << 1,             //Коньковое
        Trimer = Ridge << 1,             //Тример. балка
        Girder = Trimer << 1,            //Прогон
        Sleeper = Girder << 1            //Подкос
    }
}
