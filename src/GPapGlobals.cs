using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Pap.Client
{
	public class GPapGlobals : GPapGlobalsBase
	{
		private GPapGlobals() : base(null) 
		{ }
		///<summary>
		///Returns initialized class GPapGlobals 
		///<para>Note: Boolean value of GProperty indicates wether it represents value from client or server side!!!</para>
		///</summary>
		///<returns>
		///Class GPapGlobals which stores actual application wide global value
		///</returns>
		public static Telvovio.Pap.Interface.GPapGlobalsBase Instance(GUserProcess up)
		{
			// The globals are kept in the user process object store under "PAP_GLOB". A missing
			// entry, or an entry of another type, runs the server-side Init first.
			var on = up.GetObject("PAP_GLOB");
			if (on == null || !(on is GPapGlobalsBase))
				Initialize(up);
			// The entry is read again because Init is expected to store the instance. If the entry
			// is still missing the result is null, and an object of another type makes the cast
			// throw.
			on = up.GetObject("PAP_GLOB");
			return (GPapGlobalsBase)on;
		}
		///<summary>
		///Inicates that globals have been instantiated. You should call this before attempt to get class GPapGlobals instance
		///</summary>
		///<returns>
		///True if GPapGlobals already stored at GUserProcess local objects storage otherwise false and one should call initialization function
		///</returns>
		public static bool IsInitialized(GUserProcess up)
		{
			var on = up.GetObject("PAP_GLOB");
			if (on == null || !(on is GPapGlobalsBase))
				return false;
			return true;
		}
		///<summary>
		///Calls initialization function on server side. 
		///</summary>
		public static void Initialize(GUserProcess up)
		{
			((IGPapInit)up.CreateObject(typeof(IGPapInit))).Init();
		}
	}
}
