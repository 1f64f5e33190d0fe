// Stand-in for Revit's failure-handling API (Autodesk.Revit.DB): Revit cannot be had here. The
// accessor hands back the messages, transaction name and attempted resolution types it was built
// with, as Revit would for a transaction that raised them.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public enum FailureResolutionType
    {
        Default,
        DeleteElements,
        MoveElements,
        SetValue
    }

    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public static bool operator ==(FailureDefinitionId left, FailureDefinitionId right)
        {
            return left?.Guid == right?.Guid;
        }

        public static bool operator !=(FailureDefinitionId left, FailureDefinitionId right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            return obj is FailureDefinitionId other && this == other;
        }

        public override int GetHashCode()
        {
            return Guid.GetHashCode();
        }
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } =
                new FailureDefinitionId(new Guid("0d6b7f2c-4a51-4d7e-9c1b-5e3a2f8d6c40"));
        }
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _failureDefinitionId;

        public FailureMessageAccessor(FailureDefinitionId failureDefinitionId)
        {
            _failureDefinitionId = failureDefinitionId;
        }

        public FailureDefinitionId GetFailureDefinitionId()
        {
            return _failureDefinitionId;
        }
    }

    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _failureMessages;
        private readonly IDictionary<FailureMessageAccessor, IList<FailureResolutionType>> _attemptedResolutionTypes;

        public FailuresAccessor(IList<FailureMessageAccessor> failureMessages,
            IDictionary<FailureMessageAccessor, IList<FailureResolutionType>> attemptedResolutionTypes)
        {
            _failureMessages = failureMessages;
            _attemptedResolutionTypes = attemptedResolutionTypes;
        }

        public IList<FailureMessageAccessor> GetFailureMessages()
        {
            return _failureMessages;
        }

        /// <summary>
        /// A message with no attempts recorded has an empty list.
        /// </summary>
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failureMessage)
        {
            return _attemptedResolutionTypes.TryGetValue(failureMessage, out var types)
                ? types
                : new List<FailureResolutionType>();
        }
    }
}
