/*
 * A plain data holder of public fields, with no behavior.
 */
namespace ANGF
{
    public class MyXmlDoc
    {
        public string id;
        public string name;
        public string module;
        public bool startupModule;
        public string shareWorld;
        /// <summary>
        /// Left null unless a caller assigns an array.
        /// </summary>
        public string[] require;
        public string xmlFilePath;

    }
}
