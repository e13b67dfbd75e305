/*
 * Declares P/Invoke bindings into one native compensation DLL, in two groups of four: a DalroVik_
 * group and an AgE5250A_ group. Each group can set a compensation data file, reset, and compensate
 * an impedance or admittance value pair. Every binding returns the native bool as its only status.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Wrappers for P/Invoke ABIs implemented in Compensation library for Agilent B2200A, 
/// B2201A and E5250A.
/// </summary>
namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
	/// Wrappers for P/Invoke ABIs implemented in Compensation library for B2200A, B2201A.
	/// </summary> 
	public class CompensationLibraryWrapper
	{
		#region "P/Invoke ABIs of Compensation library for B2200A and B2201A "
        /// <summary>
        /// GetCompenCFile returns string.Empty when no file matches a frame, interface and cable,
        /// so check the path before passing it here.
        /// </summary>
        [DllImport("Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Compensation.dll", 
			EntryPoint="DalroVik_SetCompenCFile")]
        public static extern bool DalroVik_SetCompenCFile(string filename);

        [DllImport("Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Compensation.dll", 
			EntryPoint="DalroVik_Reset")]
        public static extern bool DalroVik_Reset();

        /// <summary>
        /// Arguments bind by position, so their order must match the native signature exactly; the
        /// compensated pair comes back through the two out doubles.
        /// </summary>
        [DllImport("Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Compensation.dll", 
			 EntryPoint="DalroVik_CompenImpedance")]
        public static extern bool DalroVik_CompenImpedance( double freq, double raw_r, double raw_i,
						     out double comp_r, out double comp_i );

        /// <summary>
        /// This has the same shape as DalroVik_CompenImpedance but works on admittance values.
        /// </summary>
        [DllImport("Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Compensation.dll", 
			 EntryPoint="DalroVik_CompenAdmittance")]
        public static extern bool DalroVik_CompenAdmittance( double freq, double raw_r, double raw_i,
						     out double comp_r, out double comp_i );
		#endregion

        #region "P/Invoke ABIs of Compensation library for E5250A "
        [DllImport("Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Compensation.dll", 
             EntryPoint="AgE5250A_SetCompenCFile")]
        public static extern bool AgE5250A_SetCompenCFile(string filename);

        [DllImport("Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Compensation.dll", 
             EntryPoint="AgE5250A_Reset")]
        public static extern bool AgE5250A_Reset();

        /// <summary>
        /// Unlike the DalroVik form, this takes three length values after the frequency and before
        /// the raw pair, all passed by value on every call.
        /// </summary>
        [DllImport("Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Compensation.dll", 
             EntryPoint="AgE5250A_CompenImpedance")]
        public static extern bool AgE5250A_CompenImpedance( double freq, 
			 double len_hptrx, double len_usrtrx, double len_usrcoax, 
			 double raw_r, double raw_i,
			 out double comp_r, out double comp_i );

        /// <summary>
        /// This has the same argument layout as AgE5250A_CompenImpedance but works on admittance
        /// values.
        /// </summary>
        [DllImport("Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Compensation.dll", 
             EntryPoint="AgE5250A_CompenAdmittance")]
        public static extern bool AgE5250A_CompenAdmittance( double freq, 
			 double len_hptrx, double len_usrtrx, double len_usrcoax, 
			 double raw_r, double raw_i,
			 out double comp_r, out double comp_i );
        #endregion
    }
}
