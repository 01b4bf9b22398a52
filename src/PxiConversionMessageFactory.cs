/*
 * Builds warning-level conversion messages saying a PXI target is not supported, with the target's
 * name filled into a localized resource string. A private ConversionMessage subclass passes on the
 * id, text and level, and tags each message with ConversionInfoCapture.ProjectItemSave.
 */
using System.Globalization;
using NationalInstruments.Conversion.Classic.Reporting;

namespace NationalInstruments.Restricted.Pxi.Conversion
{
    internal static class PxiConversionMessageFactory
    {
        public static ConversionMessage PxiTargetNotSupported(string targetName)
        {
            return new GenericConversionMessageConstructor(
                "PxiTargetNotSupported",
                string.Format(CultureInfo.CurrentCulture, PxiConversionMessages.PxiTargetNotSupported, targetName),
                MessageLevel.Warning);
        }

        private class GenericConversionMessageConstructor : ConversionMessage
        {
            internal GenericConversionMessageConstructor(string messageId, string messageText, MessageLevel level,
                params MessageTag[] messageTags)
                : base(messageId, messageText, level, messageTags, ConversionInfoCapture.ProjectItemSave)
            {
            }
        }
    }
}
