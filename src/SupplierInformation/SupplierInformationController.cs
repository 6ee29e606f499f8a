/*
 * Static entry points that each build one report object and return its Report property cast to the
 * matching typed data set. The cast throws if Report holds another type. Only the supplier
 * information report takes an argument, a language id.
 */
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Entity;

namespace Ixdenex.SupplierInformation
{
	// **************************************************************

	///	<summary>
	///Supplier information controller
	///</summary>
	// **************************************************************

	public class SupplierInformationController
    {
        /// <summary>
        /// Passes the language id to the SupplierInfo constructor.
        /// </summary>
        public static SupplierInfoDS GetSupplierInformation(int langid)
        {
            SupplierInfo SupplierInformation=new SupplierInfo(langid);
            return (SupplierInfoDS)SupplierInformation.Report;
        }

        public static SupplierPropertiesDS GetSupplierProperties()
        {
            SupplierProperties report = new SupplierProperties();
            return (SupplierPropertiesDS)report.Report;
        }

        public static AllSupplierDS GetAllSupplier()
        {
            AllSupplier report = new AllSupplier();
            return (AllSupplierDS)report.Report;
        }

	}
}
