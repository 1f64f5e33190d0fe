namespace DraneNex.Revit.FramingExtensions4D.Classes.WorkShop
{
    #region Using Directives

    using System;
    using Autodesk.Revit.DB;
    using DraneNex.ElementUtils;
    using DraneNex.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
    using DraneNex.WorkshopDrawings.Assembly.Log;
    using Res = Resources.ML.SmartAssemblies;
    using ResL = Resources.ML.SmartAssembliesML;

    #endregion Using Directives

    /// <summary>
    /// Names the views of an assembly.
    /// </summary>
    public class ViewConfigItem
    {
        #region Public Methods

        /// <summary>
        /// Sets view name, and if could not set the passed name tries to set another one.
        /// </summary>
        /// <param name="view">View for setting name</param>
        /// <param name="name">Name for setting to the view.</param>
        /// <param name="viewNamePrefix">Prefix of the name</param>
        /// <param name="tryToSetOtherNameIfFailedToSetPassedOne">Tries numbered names if the passed one could not be set.</param>
        /// <param name="addErrorsToLog">Adds an error to the log if the passed name was not set.</param>
        /// <returns>The true if name setting was OK, false if there were errors during the setting name operation.</returns>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            // Any exception from the Revit calls or the logger is swallowed, and the method
            // returns false.
            try
            {
                // The prefix alone is enough to go on. A null view, or a blank prefix and name,
                // returns true without any change.
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    // Set passed name for the view

                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string autoName = name;
                        var autoNamePrefix = autoName;

                        // Remove digits at the ends of views names
                        while (autoNamePrefix.Length > 1 && char.IsDigit(autoNamePrefix[autoNamePrefix.Length - 1]))
                        {
                            autoNamePrefix = autoNamePrefix.Substring(0, autoNamePrefix.Length - 1);
                        }

                        // Up to fifty attempts. The counter runs ahead of the name being tried, so
                        // the first retry uses suffix 1 and the last built name is never set.
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + autoName);

                                // Success is judged by reading the name back, not only by the call
                                // returning without an exception.
                                if (view.GetViewName() == viewNamePrefix + autoName)
                                {
                                    break;
                                }
                                else
                                {
                                    // A single space separates the base from the counter. This
                                    // keeps "Section 3" from becoming "Section 31" and does not
                                    // add a second space.
                                    if (autoNamePrefix[autoNamePrefix.Length - 1] != ' ') autoNamePrefix = autoNamePrefix + " ";
                                    // For example, "Detail12" strips to "Detail", and the retries
                                    // become "Detail 1", "Detail 2", and so on.
                                    autoName = autoNamePrefix + i.ToString();
                                }
                            }
                            catch
                            {
                                // When the setter throws, the next attempt falls back to the
                                // unstripped name plus the counter. An empty name also lands here,
                                // because reading its last character throws.
                                autoName = name + i.ToString();
                            }
                        }
                    }
                    else
                    {
                        view.SetViewName(viewNamePrefix + name);
                    }

                    // If current nane != setting name then error occured
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                        {
                            AssemblyErrorLoger.Log(ReportItemType.Error, view, String.Format(ResL.GetString(Res.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        }
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        #endregion Public Methods
    }
}
