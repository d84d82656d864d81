// Stand-in for the failure API of Autodesk.Revit.DB (RevitAPI). Revit hands an
// IFailuresPreprocessor a FailuresAccessor at a commit that has failures; here the host builds the
// accessor from failure messages, each with its definition id and the resolutions already tried.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult
    {
        Continue = 0,
        ProceedWithRollBack = 3
    }

    public enum FailureResolutionType
    {
        Default = 0,
        DeleteElements = 1,
        FixElements = 2
    }

    /// <summary>
    /// Compared by its Guid, as every Revit failure definition id is.
    /// </summary>
    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public override bool Equals(object obj)
        {
            return obj is FailureDefinitionId other && other.Guid == Guid;
        }

        public override int GetHashCode()
        {
            return Guid.GetHashCode();
        }

        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b)
        {
            return ReferenceEquals(a, b) || (a is object && a.Equals(b));
        }

        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b)
        {
            return !(a == b);
        }
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(new Guid("3c5f1a4e-8d2b-4f6a-9e1d-7b0c2a5e9f31"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _failureDefinitionId;

        /// <summary>
        /// Revit gives no public constructor here; it hands these out through
        /// FailuresAccessor.GetFailureMessages.
        /// </summary>
        public FailureMessageAccessor(FailureDefinitionId failureDefinitionId, params FailureResolutionType[] attemptedResolutionTypes)
        {
            _failureDefinitionId = failureDefinitionId;
            AttemptedResolutionTypes = attemptedResolutionTypes.ToList();
        }

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId()
        {
            return _failureDefinitionId;
        }
    }

    public class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> _messages;

        /// <summary>
        /// In Revit this accessor is made by Revit itself and given to a preprocessor at commit.
        /// </summary>
        public FailuresAccessor(IEnumerable<FailureMessageAccessor> messages)
        {
            _messages = messages.ToList();
        }

        public IList<FailureMessageAccessor> GetFailureMessages()
        {
            return _messages.ToList();
        }

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failureMessage)
        {
            return failureMessage.AttemptedResolutionTypes.ToList();
        }
    }
}
