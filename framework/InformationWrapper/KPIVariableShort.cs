/*
 * Holds a KPI variable's code, localized descriptions, note, type and value as plain properties
 * for JSON, and hands them out wrapped in VString, VFixed and LocalizedString through getter and
 * setter pairs. ObjectID and Value are left out of JSON. A deserialized object therefore counts as
 * new until an ObjectID is assigned.
 */
using System;
using BaseWrapper;
using Newtonsoft.Json;

namespace InformationWrapper
{
    /// <summary>
    /// The short form of a KPI variable: its master data and, where calculated, its value.
    /// </summary>
    public class KPIVariableShort : BWBoInterface, IDisposable
    {
        [JsonIgnore]
        public string ObjectID { get; set; }

        public string Code { get; set; }

        public LocalizedString Descriptions { get; set; } = new LocalizedString();

        public string Note { get; set; }

        public KPIVariableTypeEnum VariableType { get; set; }

        [JsonIgnore]
        public decimal Value { get; set; }

        public KPIVariableShort()
        {
        }

        public KPIVariableShort(KPIVariableShort other)
        {
            ObjectID = other.ObjectID;
            Code = other.Code;
            // The copy gets its own LocalizedString object rather than sharing the other's
            // instance.
            Descriptions = new LocalizedString(other.Descriptions);
            Note = other.Note;
            VariableType = other.VariableType;
            Value = other.Value;
        }

        public string GetObjectID()
        {
            return ObjectID;
        }

        public bool IsNew()
        {
            return string.IsNullOrEmpty(ObjectID);
        }

        public VString GetCode()
        {
            return new VString(Code);
        }

        public void SetCode(VString code)
        {
            // A null code is stored as an empty string, and surrounding white space is trimmed, so
            // " A1 " is stored as "A1".
            Code = code == null ? "" : code.ToString().Trim();
        }

        /// <summary>
        /// The description in the user interface's language.
        /// </summary>
        public VString GetDescription()
        {
            // A null Descriptions gives an empty VString instead of failing.
            return new VString(Descriptions == null ? "" : Descriptions.GetString());
        }

        public LocalizedString GetDescriptions()
        {
            // Returns a new LocalizedString built from Descriptions, so the caller does not get
            // the instance held here.
            return new LocalizedString(Descriptions);
        }

        public void SetDescriptions(LocalizedString descriptions)
        {
            Descriptions = new LocalizedString(descriptions);
        }

        public VString GetNote()
        {
            return new VString(Note);
        }

        public void SetNote(VString note)
        {
            // Unlike SetCode, the note keeps its white space; null becomes an empty string.
            Note = note == null ? "" : note.ToString();
        }

        public KPIVariableTypeEnum GetVariableType()
        {
            return VariableType;
        }

        public void SetVariableType(KPIVariableTypeEnum type)
        {
            VariableType = type;
        }

        public VFixed GetValue()
        {
            return new VFixed(Value);
        }

        public void Dispose()
        {
        }
    }
}
