/*
 * Holds one INI key and its value, which are written back as a single Name=Value line.
 */
namespace MAMECompiler64
{
    public class IniKeyNode
    {
        public string Name;
        public string Value;

        public IniKeyNode(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public override string ToString()
        {
            return string.Format("{0}={1}", Name, Value);
        }
    }
}
