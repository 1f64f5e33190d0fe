/*
 * Lists element kinds; none is zero, and the members after it count up from one.
 */
namespace DraneNex.ElementUtils.StorageClasses
{
    public enum CNCElementType
    {
        none = 0, chord, web, plate, hole, stud, log, frameBeam, detail, panel, sheathing
    }
}
