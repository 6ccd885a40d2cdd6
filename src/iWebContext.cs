/*
 * Keeps one shared context for the process: a logger, a string parameter dictionary, and CA and
 * PDF helper objects, held in public fields. Instance creates it lazily on first access, so every
 * caller reads and writes the same objects.
 */
namespace iWebNet
{
    using log4net;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography.X509Certificates;
    using System.Windows.Forms;
    using EpointCaDotNet;
    using Epoint.ZTB.WebControls.EpDocShowCtl;
    
    public class iWebContext
    {
        private static iWebContext _instance;
        public ILog myLogger;
        public Dictionary<string, string> Dic_Param;
        public CABase Cabase;
        public IPdf PDFBase;

        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private iWebContext()
        {
            // Only the dictionary is created here. myLogger, Cabase and PDFBase stay null until a
            // caller assigns them.
            this.Dic_Param = new Dictionary<string, string>();
        }

        // Properties
        public static iWebContext Instance
        {
            // Synchronized on a static getter locks on the type, so concurrent first calls cannot
            // create two instances.
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            get
            {
                if (_instance == null)
                {
                    _instance = new iWebContext();
                }
                return _instance;
            }
        }
    }
}
