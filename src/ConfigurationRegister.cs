/*
 * Holds one configuration register: an id and name fixed when it is constructed, and a 16-bit
 * value that stays writable through Value so it can be updated in place.
 */
namespace SpeedGovernorConfiguration
{
    public class ConfigurationRegister
    {
        private ushort _id;
        private string _name;
        private ushort _value;

        public ConfigurationRegister(ushort id, string name, ushort value)
        { 
            this._id = id;
            this._name = name;
            this._value = value;
        }

        public ushort Id { get { return this._id; } }

        public string Name { get { return this._name; } }

        public ushort Value
        {
            get { return this._value; }
            set { this._value = value; }
        }
    }
}
