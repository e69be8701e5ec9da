/*
 * Holds one special recognition rule as a pair of enum values, the comparison function and the
 * action. Only these two fields are written to and read from JSON, under the names "Function" and
 * "Action".
 */
using System;
using Newtonsoft.Json;

namespace CashbookWrapper
{
    /// <summary>
    /// One rule of the special recognition of an import session: how statement texts are
    /// compared (function) and what is done with a line found (action).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SpecialRecognition : IDisposable
    {
        /// <summary>
        /// With opt-in serialization, renaming these JSON names would leave stored rules
        /// unreadable.
        /// </summary>
        [JsonProperty("Function")]
        private SpecialRecognitionFunctionTypeEnum mFunctionType;

        [JsonProperty("Action")]
        private SpecialRecognitionActionTypeEnum mActionType;

        public SpecialRecognition()
        {
        }

        public SpecialRecognition(SpecialRecognitionFunctionTypeEnum functionType, SpecialRecognitionActionTypeEnum actionType)
        {
            mFunctionType = functionType;
            mActionType = actionType;
        }

        /// <summary>
        /// A null source leaves both values at their defaults, SRFT_NONE and SRAT_NONE.
        /// </summary>
        public SpecialRecognition(SpecialRecognition other)
        {
            if (other == null)
                return;
            mFunctionType = other.mFunctionType;
            mActionType = other.mActionType;
        }

        public SpecialRecognitionFunctionTypeEnum GetFunctionType()
        {
            return mFunctionType;
        }

        public void SetFunctionType(SpecialRecognitionFunctionTypeEnum value)
        {
            mFunctionType = value;
        }

        public SpecialRecognitionActionTypeEnum GetActionType()
        {
            return mActionType;
        }

        public void SetActionType(SpecialRecognitionActionTypeEnum value)
        {
            mActionType = value;
        }

        public void Dispose()
        {
        }
    }
}
