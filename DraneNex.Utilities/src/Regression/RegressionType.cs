/*
 * Lists three regression kinds, numbered in declaration order: Linear 0, Logarithmic 1, Power 2.
 */
namespace DraneNex.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power
    }
}
