/*
 * Declares two Prism pub-sub events, each carrying a CustomConnectionBase payload. Subscribers use
 * them to react when top cover or bottom pad block items are added or removed.
 */
using Prism.Events;

// ReSharper disable once CheckNamespace
namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<Joins.CustomFramingJoins.Model.CustomConnectionBase>
    {

    }

    public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<Joins.CustomFramingJoins.Model.CustomConnectionBase>
    {

    }
}
