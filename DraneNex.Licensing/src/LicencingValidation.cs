/*
 * Starts the protected action only when the licence check passes, and hands any exception from the
 * check or the start to a shared error display.
 */
using System;
using DraneNex.LoggingUtility.ExceptionHandlingForms;

namespace DraneNex.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // A failed check skips startup without any message here.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Show(ex);
            }
        }
    }
}
