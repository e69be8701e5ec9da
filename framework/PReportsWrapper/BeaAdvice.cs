using System;

namespace PReportsWrapper
{
    /// <summary>
    /// The request to create a certificate: its kind and what the user gave for it (the
    /// preset of an employment certificate, or that of a side income certificate).
    /// </summary>
    public class BeaAdvice : IDisposable
    {
        public BeaAdvice(TypeOfBeaRecordEnum type, Preset preset, PresetDsne presetDsne)
        {
            Type = type;
            Preset = preset;
            PresetDsne = presetDsne;
        }

        public TypeOfBeaRecordEnum Type { get; private set; }

        public Preset Preset { get; private set; }

        public PresetDsne PresetDsne { get; private set; }

        public void Dispose()
        {
        }
    }
}
