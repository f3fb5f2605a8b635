using System.Linq;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business
{
    /// <summary>
    /// Concrete application; the internal constructor wraps a row that already exists.
    /// </summary>
    public class FO_Application : Stub.FO_ApplicationStub
    {
        public FO_Application() { }
        internal FO_Application(DBFO_Application foDBFO_Application) : base(foDBFO_Application) { }

        /// <summary>
        /// The application whose AppName is the given name (the name goes to the query as a
        /// parameter), or null when there is none.
        /// </summary>
        public static FO_Application GetApplicationId(string appName)
        {
            return ListFO_Application(null, appName, null).FirstOrDefault();
        }
    }
}
