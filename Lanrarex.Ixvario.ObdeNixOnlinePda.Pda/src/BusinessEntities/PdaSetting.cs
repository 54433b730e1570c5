/*
 * Holds one PDA setting as a settings type, a value type, an integer and a string, and Clone
 * builds a separate copy by passing all four through the four-argument constructor.
 */
namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities
{
    class PdaSetting
    {
        private PdaSettingsType pdaSettingsType;
        private PdaSettingsValueType pdaSettingValueType;
        private int intValue;
        private string stringValue = "";

        /// <summary>
        /// Leaves both setting types at their default enum values, intValue at 0 and stringValue
        /// empty until the properties are set.
        /// </summary>
        public PdaSetting()
        {
        }

        public PdaSetting(PdaSettingsType pdaSettingsType, PdaSettingsValueType pdaSettingValueType, int intValue,
            string stringValue)
        {
            this.PdaSettingsType = pdaSettingsType;
            this.PdaSettingValueType = pdaSettingValueType;
            this.IntValue = intValue;
            this.StringValue = stringValue;
        }

        public PdaSettingsType PdaSettingsType
        {
            get { return pdaSettingsType; }
            set { pdaSettingsType = value; }
        }

        public PdaSettingsValueType PdaSettingValueType
        {
            get { return pdaSettingValueType; }
            set { pdaSettingValueType = value; }
        }

        public int IntValue
        {
            get { return intValue; }
            set { intValue = value; }
        }

        /// <summary>
        /// Reads and writes the same intValue field as IntValue, so setting either one changes what
        /// the other returns.
        /// </summary>
        public int EnumValue
        {
            get { return intValue; }
            set { intValue = value; }
        }

        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }

        // Copies each member into a new instance
        public PdaSetting Clone()
        {
            // The copy shares the string reference, which is harmless because .NET strings are
            // immutable.
            return new PdaSetting(this.PdaSettingsType, this.PdaSettingValueType, this.IntValue, this.StringValue);
        }
    }
}
