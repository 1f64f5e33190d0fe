/*
 * Collects tab settings through chained setter calls and turns them into a
 * TreeViewTabProviderWithAddRemove on Build. Each setter stores one value in a private field and
 * returns the same builder, so calls can follow InitNew in any order. Build reads every field once
 * and copies it into a new tab: the add and remove actions go to the tab's constructor and the
 * rest go through an object initializer. Values that were never set reach the tab as their field
 * defaults.
 */
using DraneNex.CommonControls.UI.TreeConfiguration.Classes;
using DraneNex.Wpf.Extensions.EventsHandlers.WeakAction;
using System.ComponentModel;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Used as the tab's inner image when SetTabInnerImage is not called; the other string
        /// fields have no such default.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        /// <summary>
        /// These two actions are handed to the tab's constructor in Build rather than assigned as
        /// properties.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }
        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        ////Add/Remove
        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }


        /// <summary>
        /// Each call creates a new tab from the current field values, so one builder can produce
        /// several tabs, and setters called afterwards affect only later builds.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            var addRemoveTab = new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = this._tagName,
                DisplayName = this._displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = this._dataContext,
            };

            return addRemoveTab;
        }
    }
}
