/*
 * Declares managed entry points into a native motion-control library and a few kernel32 event
 * calls, as static P/Invoke externs with no managed logic between the caller and the native code.
 * Each extern into the library returns the native Int16 result unchanged. Any further output is
 * written through ref parameters into the caller's variables. CS_M114GL_int_enable writes an
 * IntPtr that has the handle type the kernel32 wait and event functions take, and INFINITE and
 * WAIT_OBJECT_0 are values used with WaitForSingleObject. A managed callback reaches the native
 * side as a PM114GLUserCbk delegate passed to CS_M114GL_int_link.
 */
using System;
using System.Runtime.InteropServices;

namespace PCI_M114GL
{
    /// <summary>
    /// Only static members carry behaviour and the class holds no instance state, so its externs
    /// are called through the class name and creating an instance adds nothing.
    /// </summary>
    public class CPCI_M114GL
    {
        public CPCI_M114GL()
        {
        }

        /// <summary>
        /// WaitForSingleObject takes an Int32 timeout, so this value has to be converted with
        /// unchecked((Int32)INFINITE). That gives -1, the bit pattern 0xFFFFFFFF, which Win32 reads
        /// as waiting without a timeout. In a checked context the cast throws OverflowException
        /// instead.
        /// </summary>
        public static uint INFINITE = 0xFFFFFFFF;
        /// <summary>
        /// Compare the result of WaitForSingleObject with this value: 0 means the handle became
        /// signaled, while a timeout or a failure returns a different value.
        /// </summary>
        public static int WAIT_OBJECT_0 = 0;
        
        /// <summary>
        /// ExactSpelling stops the runtime from probing for A- or W-suffixed names, which this
        /// function does not have. SetLastError lets Marshal.GetLastWin32Error read the error code
        /// after a failed wait, which the other kernel32 imports here do not request.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", SetLastError = true, ExactSpelling = true)]
        public static extern Int32 WaitForSingleObject(IntPtr handle, Int32 milliseconds);

        /// <summary>
        /// With no CharSet and no ExactSpelling, the runtime binds this to the ANSI export
        /// CreateEventA and marshals lpName as an ANSI string; passing null creates an unnamed
        /// event. The attributes argument crosses as the address of the caller's Int32.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern IntPtr CreateEvent(ref Int32 lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);

        /// <summary>
        /// ResetEvent and SetEvent return false on failure, and because these imports lack
        /// SetLastError, the Win32 error code behind that false is not kept for
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern bool ResetEvent(IntPtr hEvent);

        /// <summary>
        /// Setting an event wakes a thread blocked in WaitForSingleObject on the same handle, and a
        /// manual-reset event stays signaled until ResetEvent is called on it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern bool SetEvent(IntPtr hEvent);

        /// <summary>
        /// The native library is loaded on the first call to any of these externs, not when the
        /// class loads. A missing DLL raises DllNotFoundException, a missing export raises
        /// EntryPointNotFoundException, and a DLL built for the other bitness raises
        /// BadImageFormatException. EntryPoint maps each CS_ name to its underscore-prefixed
        /// export, so renaming a managed method does not change which export is called. existcards
        /// is passed with ref, so it must be assigned before the call, and the native side writes
        /// into that variable.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_open")]
        public static extern Int16 CS_M114GL_open(ref Int16 existcards);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_close")]
        public static extern Int16 CS_M114GL_close();
        /// <summary>
        /// Card numbers cross as UInt16, so an int variable needs an explicit cast, and a negative
        /// int cast unchecked wraps around; for example, (UInt16)(-1) becomes 65535.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_initial")]
        public static extern Int16 CS_M114GL_initial(UInt16 SwitchCardNo);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_open_mnet")]
        public static extern Int16 CS_M114GL_open_mnet(UInt16 SwitchCardNo);
        /// <summary>
        /// RingNo is written by the native side into the caller's UInt16. The first parameter takes
        /// the card number in the same position that SwitchCardNo holds elsewhere.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_start_ring_num")]
        public static extern Int16 CS_M114GL_get_start_ring_num(UInt16 CardSwitchNo, ref UInt16 RingNo);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_ring_config")]
        public static extern Int16 CS_M114GL_set_ring_config(UInt16 SwitchCardNo, UInt16 commSpd);
        /// <summary>
        /// io_sts receives a 16-bit value whose flags are read with shifts and masks; for example,
        /// io_sts = 0x0005 has bits 0 and 2 set, so (io_sts &gt;&gt; 2) &amp; 1 is 1.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_io_status")]
        public static extern Int16 CS_M114GL_get_io_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 io_sts);
        /// <summary>
        /// This call has no out parameter, so anything it reports comes back only through its Int16
        /// return value, which the caller must inspect.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_motion_done")]
        public static extern Int16 CS_M114GL_motion_done(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// The logic, mode and on_off arguments here and in the setters that follow are plain
        /// UInt16 values with no managed enum or range check, so any value from 0 to 65535 reaches
        /// the native library unchanged.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_alm")]
        public static extern Int16 CS_M114GL_set_alm(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 alm_logic, UInt16 alm_mode);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_el")]
        public static extern Int16 CS_M114GL_set_el(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 el_mode);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_inp")]
        public static extern Int16 CS_M114GL_set_inp(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 inp_enable, UInt16 inp_logic);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_erc")]
        public static extern Int16 CS_M114GL_set_erc(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 erc_logic, UInt16 erc_on_time);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_servo")]
        public static extern Int16 CS_M114GL_set_servo(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off);
        /// <summary>
        /// The four UInt16 arguments after AxisNo share one type, so the compiler does not catch
        /// two of them passed in swapped order.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_sd")]
        public static extern Int16 CS_M114GL_set_sd(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 enable, UInt16 sd_logic, UInt16 sd_latch, UInt16 sd_mode);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_ralm")]
        public static extern Int16 CS_M114GL_set_ralm(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_auto_erc")]
        public static extern Int16 CS_M114GL_set_auto_erc(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 auto_erc_logic);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_erc_on")]
        public static extern Int16 CS_M114GL_set_erc_on(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_ell")]
        public static extern Int16 CS_M114GL_set_ell(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 ell_logic);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_mechanical_input_filter")]
        public static extern Int16 CS_M114GL_set_mechanical_input_filter(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off);
        /// <summary>
        /// Position and target values cross as double, while command, rest_command and rdp values
        /// cross as Int32. Comparing the two kinds therefore needs a conversion, and values outside
        /// Int32.MinValue..Int32.MaxValue cannot be passed as a command.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_position")]
        public static extern Int16 CS_M114GL_get_position(UInt16 SwitchCardNo, UInt16 AxisNo, ref double pos);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_position")]
        public static extern Int16 CS_M114GL_set_position(UInt16 SwitchCardNo, UInt16 AxisNo, double pos);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_command")]
        public static extern Int16 CS_M114GL_get_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 cmd);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_command")]
        public static extern Int16 CS_M114GL_set_command(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 cmd);
        /// <summary>
        /// error is an Int16, so the value read is limited to -32768..32767.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_error_counter")]
        public static extern Int16 CS_M114GL_get_error_counter(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int16 error);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_reset_error_counter")]
        public static extern Int16 CS_M114GL_reset_error_counter(UInt16 SwitchCardNo, UInt16 AxisNo);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_general_counter")]
        public static extern Int16 CS_M114GL_get_general_counter(UInt16 SwitchCardNo, UInt16 AxisNo, ref double GetValue);
        /// <summary>
        /// CntSrc is Int16 here rather than UInt16 like the other selector arguments, so a UInt16
        /// source value must be cast to pass.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_general_counter")]
        public static extern Int16 CS_M114GL_set_general_counter(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 CntSrc, double SetValue);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_target_pos")]
        public static extern Int16 CS_M114GL_get_target_pos(UInt16 SwitchCardNo, UInt16 AxisNo, ref double pos);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_target_pos")]
        public static extern Int16 CS_M114GL_set_target_pos(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_rest_command")]
        public static extern Int16 CS_M114GL_get_rest_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 rest_command);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_check_rdp")]
        public static extern Int16 CS_M114GL_check_rdp(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 rdp_command);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_pls_outmode")]
        public static extern Int16 CS_M114GL_set_pls_outmode(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 pls_outmode);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_pls_iptmode")]
        public static extern Int16 CS_M114GL_set_pls_iptmode(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 pls_iptmode, UInt16 pls_logic);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_feedback_src")]
        public static extern Int16 CS_M114GL_set_feedback_src(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 Src);
        /// <summary>
        /// The five configuration values are separate UInt16 arguments passed by value in the order
        /// shown; swapping two of them compiles without complaint because they share a type.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_home_config")]
        public static extern Int16 CS_M114GL_set_home_config(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);
        /// <summary>
        /// StrVel, MaxVel and Tacc are doubles passed by value, and the managed side neither checks
        /// nor converts them, so they reach the native library exactly as given.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_home_move")]
        public static extern Int16 CS_M114GL_home_move(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_escape_home")]
        public static extern Int16 CS_M114GL_escape_home(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_home_search")]
        public static extern Int16 CS_M114GL_home_search(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double ORGOffset);
        /// <summary>
        /// The tr and ta forms share one signature and differ only in whether the first double is
        /// named Dist or Pos, so the compiler cannot catch an absolute value passed to the Dist
        /// form or the reverse. The sr and sa forms add SVacc and SVdec after Tdec.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_move")]
        public static extern Int16 CS_M114GL_start_tr_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_move")]
        public static extern Int16 CS_M114GL_start_ta_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sr_move")]
        public static extern Int16 CS_M114GL_start_sr_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sa_move")]
        public static extern Int16 CS_M114GL_start_sa_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_move_ratio")]
        public static extern Int16 CS_M114GL_set_move_ratio(UInt16 SwitchCardNo, UInt16 AxisNo, double move_ratio);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_p_change")]
        public static extern Int16 CS_M114GL_p_change(UInt16 SwitchCardNo, UInt16 AxisNo, double NewPos);
        /// <summary>
        /// BCompPulse is a UInt16, so the compensation value passed is limited to 0..65535.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_backlash_comp")]
        public static extern Int16 CS_M114GL_backlash_comp(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 BCompPulse);
        /// <summary>
        /// ReverseTime and ForwardTime are both UInt16, so the compiler does not catch them
        /// swapped.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_suppress_vibration")]
        public static extern Int16 CS_M114GL_suppress_vibration(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 ReverseTime, UInt16 ForwardTime);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_idle_pulse")]
        public static extern Int16 CS_M114GL_set_idle_pulse(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 idl_pulse);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_tv_move")]
        public static extern Int16 CS_M114GL_tv_move(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_sv_move")]
        public static extern Int16 CS_M114GL_sv_move(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double SVacc);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_v_change")]
        public static extern Int16 CS_M114GL_v_change(UInt16 SwitchCardNo, UInt16 AxisNo, double NewVel, double Time);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_fix_speed_range")]
        public static extern Int16 CS_M114GL_fix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo, double MaxVel);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_unfix_speed_range")]
        public static extern Int16 CS_M114GL_unfix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_current_speed")]
        public static extern Int16 CS_M114GL_get_current_speed(UInt16 SwitchCardNo, UInt16 AxisNo, ref double speed);
        /// <summary>
        /// This call takes no card or axis argument. minAccT and maxAccT are written back into the
        /// caller's doubles, and both must be assigned before the call because they are passed with
        /// ref.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_verify_speed")]
        public static extern Int16 CS_M114GL_verify_speed(Double StrVel, Double MaxVel, ref Double minAccT, ref Double maxAccT, Double MaxSpeed);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_emg_stop")]
        public static extern Int16 CS_M114GL_emg_stop(UInt16 SwitchCardNo, UInt16 AxisNo);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_sd_stop")]
        public static extern Int16 CS_M114GL_sd_stop(UInt16 SwitchCardNo, UInt16 AxisNo, double Tdec);
        /// <summary>
        /// AxisArray crosses as the address of a single UInt16. UInt16 is blittable, so passing ref
        /// axes[0] pins the array and hands over the address of its first element, which lets the
        /// native side reach axes[1] as well. Passing ref to a lone UInt16 variable offers only
        /// that one value.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_line2")]
        public static extern Int16 CS_M114GL_start_tr_line2(UInt16 SwitchCardNo, ref UInt16 AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_line2")]
        public static extern Int16 CS_M114GL_start_ta_line2(UInt16 SwitchCardNo, ref UInt16 AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sr_line2")]
        public static extern Int16 CS_M114GL_start_sr_line2(UInt16 SwitchCardNo, ref UInt16 AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sa_line2")]
        public static extern Int16 CS_M114GL_start_sa_line2(UInt16 SwitchCardNo, ref UInt16 AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// The three-axis forms use the same AxisArray convention with one more coordinate, so if
        /// three axis numbers are read, the array behind ref axes[0] needs at least three elements.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_line3")]
        public static extern Int16 CS_M114GL_start_tr_line3(UInt16 SwitchCardNo, ref UInt16 AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_line3")]
        public static extern Int16 CS_M114GL_start_ta_line3(UInt16 SwitchCardNo, ref UInt16 AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sr_line3")]
        public static extern Int16 CS_M114GL_start_sr_line3(UInt16 SwitchCardNo, ref UInt16 AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sa_line3")]
        public static extern Int16 CS_M114GL_start_sa_line3(UInt16 SwitchCardNo, ref UInt16 AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// The four-axis forms take no axis array or axis number, so only the card and the four
        /// coordinates are passed and which axes move is not selected from managed code.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_line4")]
        public static extern Int16 CS_M114GL_start_tr_line4(UInt16 SwitchCardNo, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_line4")]
        public static extern Int16 CS_M114GL_start_ta_line4(UInt16 SwitchCardNo, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sr_line4")]
        public static extern Int16 CS_M114GL_start_sr_line4(UInt16 SwitchCardNo, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sa_line4")]
        public static extern Int16 CS_M114GL_start_sa_line4(UInt16 SwitchCardNo, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// This helper and arc_get_center take no card number and return their results through Cx,
        /// Cy and Dir. Dir comes back as UInt16, while the arc move calls take DIR as Int16, so it
        /// must be cast; for example, Dir = 1 becomes (Int16)1, and values above 32767 would wrap
        /// negative.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_arc_data_from_3points")]
        public static extern Int16 CS_M114GL_get_arc_data_from_3points(double x0, double y0, double x1, double y1, double x2, double y2, ref double Cx, ref double Cy, ref UInt16 Dir);
        /// <summary>
        /// DIR is an input here, typed as UInt16, and the centre is written into the caller's Cx
        /// and Cy.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_arc_get_center")]
        public static extern Int16 CS_M114GL_arc_get_center(double Sx, double Sy, double Ex, double Ey, double Radius, UInt16 DIR, ref double Cx, ref double Cy);
        /// <summary>
        /// The tr arc forms take the centre and end as Offset values, while the ta forms take
        /// absolute Cx, Cy, Ex and Ey. Both use the same AxisArray convention as the line moves.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_arc2")]
        public static extern Int16 CS_M114GL_start_tr_arc2(UInt16 SwitchCardNo, ref UInt16 AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_arc2")]
        public static extern Int16 CS_M114GL_start_ta_arc2(UInt16 SwitchCardNo, ref UInt16 AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sr_arc2")]
        public static extern Int16 CS_M114GL_start_sr_arc2(UInt16 SwitchCardNo, ref UInt16 AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sa_arc2")]
        public static extern Int16 CS_M114GL_start_sa_arc2(UInt16 SwitchCardNo, ref UInt16 AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// The arc_xyz forms add a Z distance or position and take no axis array, so the axes used
        /// are not chosen from managed code.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_arc_xyz")]
        public static extern Int16 CS_M114GL_start_tr_arc_xyz(UInt16 SwitchCardNo, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_arc_xyz")]
        public static extern Int16 CS_M114GL_start_ta_arc_xyz(UInt16 SwitchCardNo, double Cx, double Cy, double Ex, double Ey, double PosZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sr_arc_xyz")]
        public static extern Int16 CS_M114GL_start_sr_arc_xyz(UInt16 SwitchCardNo, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sa_arc_xyz")]
        public static extern Int16 CS_M114GL_start_sa_arc_xyz(UInt16 SwitchCardNo, double Cx, double Cy, double Ex, double Ey, double PosZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// conti_logic is a per-axis UInt16 flag. The three buffer calls below take only the card
        /// and the axis, and report only through their Int16 return value.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_continuous_move")]
        public static extern Int16 CS_M114GL_set_continuous_move(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 conti_logic);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_check_continuous_buffer")]
        public static extern Int16 CS_M114GL_check_continuous_buffer(UInt16 SwitchCardNo, UInt16 AxisNo);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_continuous_buffer_status")]
        public static extern Int16 CS_M114GL_get_continuous_buffer_status(UInt16 SwitchCardNo, UInt16 AxisNo);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_cancel_continuous_buffer")]
        public static extern Int16 CS_M114GL_cancel_continuous_buffer(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// The _conti forms repeat the argument lists of the matching line2, arc2 and arc_xyz calls
        /// exactly, so the same AxisArray and offset-versus-absolute rules apply.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_line2_conti")]
        public static extern Int16 CS_M114GL_start_tr_line2_conti(UInt16 SwitchCardNo, ref UInt16 AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_line2_conti")]
        public static extern Int16 CS_M114GL_start_ta_line2_conti(UInt16 SwitchCardNo, ref UInt16 AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_arc2_conti")]
        public static extern Int16 CS_M114GL_start_tr_arc2_conti(UInt16 SwitchCardNo, ref UInt16 AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_arc2_conti")]
        public static extern Int16 CS_M114GL_start_ta_arc2_conti(UInt16 SwitchCardNo, ref UInt16 AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_arc_xyz_conti")]
        public static extern Int16 CS_M114GL_start_tr_arc_xyz_conti(UInt16 SwitchCardNo, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_arc_xyz_conti")]
        public static extern Int16 CS_M114GL_start_ta_arc_xyz_conti(UInt16 SwitchCardNo, double Cx, double Cy, double Ex, double Ey, double PosZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// input_sts holds a 16-bit value read with the same shift-and-mask approach as io_sts.
        /// axis_output instead takes one ChannelNo and one on_off per call, so setting several
        /// outputs needs several calls.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_axis_input")]
        public static extern Int16 CS_M114GL_axis_input(UInt16 SwitchCardNo, ref UInt16 input_sts);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_axis_output")]
        public static extern Int16 CS_M114GL_axis_output(UInt16 SwitchCardNo, UInt16 ChannelNo, UInt16 on_off);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_ltc_logic")]
        public static extern Int16 CS_M114GL_set_ltc_logic(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 ltc_logic);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_latch_data")]
        public static extern Int16 CS_M114GL_get_latch_data(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LatchNo, ref double Pos);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_FIFO_latch_src")]
        public static extern Int16 CS_M114GL_set_FIFO_latch_src(UInt16 SwitchCardNo, UInt16 AxisCounterNo, UInt16 LatchInputNo, UInt16 Enable);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_reset_latch_data")]
        public static extern Int16 CS_M114GL_reset_latch_data(UInt16 SwitchCardNo);
        /// <summary>
        /// length receives a UInt16, so the largest count it can report is 65535.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_latch_FIFO_length")]
        public static extern Int16 CS_M114GL_get_latch_FIFO_length(UInt16 SwitchCardNo, ref UInt16 length);
        /// <summary>
        /// AxisCounterNo, LatchDataCnt and LatchDataTable are all written by the native side. Only
        /// the address of one Int32 crosses for the table, so to receive several entries the caller
        /// passes ref table[0] of an Int32 array. The array's length is then the only bound on the
        /// storage behind that address, and LatchDataCnt can be checked against it after the call.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_latch_data_from_buffer")]
        public static extern Int16 CS_M114GL_get_latch_data_from_buffer(UInt16 SwitchCardNo, UInt16 BufferNo, ref UInt16 AxisCounterNo, ref UInt16 LatchDataCnt, ref Int32 LatchDataTable);
        /// <summary>
        /// int_factor is a full 32-bit UInt32, so flags are combined with | on uint values, and
        /// values above Int32.MaxValue pass without a cast.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_int_factor")]
        public static extern Int16 CS_M114GL_set_int_factor(UInt16 SwitchCardNo, UInt16 AxisNo, UInt32 int_factor);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_int_control")]
        public static extern Int16 CS_M114GL_int_control(UInt16 SwitchCardNo, UInt16 IntType);
        /// <summary>
        /// phEvent receives an IntPtr handle written by the native side. It has the type that
        /// WaitForSingleObject, SetEvent and ResetEvent take, and a wait result equal to
        /// WAIT_OBJECT_0 means the handle was signaled.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_int_enable")]
        public static extern Int16 CS_M114GL_int_enable(UInt16 SwitchCardNo, ref IntPtr phEvent);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_int_disable")]
        public static extern Int16 CS_M114GL_int_disable(UInt16 SwitchCardNo);
        /// <summary>
        /// The marshaller turns CbkFunc into a native function pointer that does not keep the
        /// delegate alive. The caller must hold a reference to the delegate, for instance in a
        /// static field, for as long as the native side may call it; otherwise the garbage
        /// collector can collect it and a later callback fails.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_int_link")]
        public static extern Int16 CS_M114GL_int_link(UInt16 SwitchCardNo, PCI_M114GL.CPCI_M114GL.PM114GLUserCbk CbkFunc);
        /// <summary>
        /// Two separate 32-bit values come back for each axis, so a flag set in one of them cannot
        /// be found by testing the other.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_int_status")]
        public static extern Int16 CS_M114GL_get_int_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt32 error_int_status, ref UInt32 event_int_status);
        /// <summary>
        /// CharSet.Ansi marshals file_name as a null-terminated string in the system ANSI code
        /// page. Characters that code page cannot represent are replaced, so such a path may not
        /// match the file on disk.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_config_from_file", CharSet = CharSet.Ansi)]
        public static extern Int16 CS_M114GL_config_from_file(UInt16 SwitchCardNo, string file_name);
        /// <summary>
        /// Data is a double here, while the auto-trigger and axis counter calls below use Int32,
        /// UInt16 and UInt32, so values moved between these calls need explicit conversion.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_general_comparator")]
        public static extern Int16 CS_M114GL_set_general_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CmpSrc, UInt16 CmpMethod, UInt16 CmpAction, double Data);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_trigger_comparator")]
        public static extern Int16 CS_M114GL_set_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CmpSrc, UInt16 CmpMethod, double Data);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_trigger_type")]
        public static extern Int16 CS_M114GL_set_trigger_type(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 TriggerType);
        /// <summary>
        /// CompType is passed in by value and Pos receives a double, while cmp_sts in the next call
        /// is a 16-bit value read bit by bit.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_check_compare_data")]
        public static extern Int16 CS_M114GL_check_compare_data(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CompType, ref double Pos);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_check_compare_status")]
        public static extern Int16 CS_M114GL_check_compare_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 cmp_sts);
        /// <summary>
        /// Start is an Int32, Interval is a UInt16 limited to 0..65535, and TriggerNum is a UInt32.
        /// For example, an int interval of 70000 cannot be passed as is and wraps to 4464 if cast
        /// unchecked.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_auto_trigger_comparator")]
        public static extern Int16 CS_M114GL_set_auto_trigger_comparator(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 AxisCounterNo, UInt16 DIR, Int32 Start, UInt16 Interval, UInt32 TriggerNum);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_auto_trigger")]
        public static extern Int16 CS_M114GL_start_auto_trigger(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 On_Off);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_auto_compare_counter")]
        public static extern Int16 CS_M114GL_set_auto_compare_counter(UInt16 SwitchCardNo, UInt16 CompareNo, Int32 SetValue);
        /// <summary>
        /// PulseWidth is a UInt16 passed by value with no managed range check.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_trigger_pulsewidth")]
        public static extern Int16 CS_M114GL_set_trigger_pulsewidth(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 PulseWidth);
        /// <summary>
        /// The getter below writes the counter into its ref Int32, even though that parameter is
        /// named SetValue.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_axis_counter")]
        public static extern Int16 CS_M114GL_set_axis_counter(UInt16 SwitchCardNo, UInt16 AxisCounterNo, UInt16 CntMode, UInt16 CntDir, Int32 SetValue);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_axis_counter")]
        public static extern Int16 CS_M114GL_get_axis_counter(UInt16 SwitchCardNo, UInt16 AxisCounterNo, ref Int32 SetValue);
        /// <summary>
        /// PLimit and NLimit are Int32, and nothing on the managed side checks how they relate to
        /// each other. enable_soft_limit takes Action as Int16 rather than UInt16.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_soft_limit")]
        public static extern Int16 CS_M114GL_set_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 PLimit, Int32 NLimit);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_enable_soft_limit")]
        public static extern Int16 CS_M114GL_enable_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Action);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_disable_soft_limit")]
        public static extern Int16 CS_M114GL_disable_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// on_off is Int16 in these two calls but UInt16 in the per-axis setters, so a UInt16
        /// variable needs a cast to be passed here.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_soft_sta_signal")]
        public static extern Int16 CS_M114GL_set_soft_sta_signal(UInt16 SwitchCardNo, Int16 on_off);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_soft_stp_signal")]
        public static extern Int16 CS_M114GL_set_soft_stp_signal(UInt16 SwitchCardNo, Int16 on_off);
        /// <summary>
        /// The sync_start forms repeat the argument lists of start_tr, start_ta, start_sr and
        /// start_sa move one for one, so the Dist-versus-Pos distinction applies in the same way.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_sync_start_tr_move")]
        public static extern Int16 CS_M114GL_sync_start_tr_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_sync_start_ta_move")]
        public static extern Int16 CS_M114GL_sync_start_ta_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_sync_start_sr_move")]
        public static extern Int16 CS_M114GL_sync_start_sr_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_sync_start_sa_move")]
        public static extern Int16 CS_M114GL_sync_start_sa_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// The autosync line2 forms mirror the start line2 signatures, including the ref AxisArray
        /// convention, so ref axes[0] of a UInt16 array is what gets passed.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_autosync_start_tr_line2")]
        public static extern Int16 CS_M114GL_autosync_start_tr_line2(UInt16 SwitchCardNo, ref UInt16 AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_autosync_start_ta_line2")]
        public static extern Int16 CS_M114GL_autosync_start_ta_line2(UInt16 SwitchCardNo, ref UInt16 AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_autosync_start_sr_line2")]
        public static extern Int16 CS_M114GL_autosync_start_sr_line2(UInt16 SwitchCardNo, ref UInt16 AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_autosync_start_sa_line2")]
        public static extern Int16 CS_M114GL_autosync_start_sa_line2(UInt16 SwitchCardNo, ref UInt16 AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Delegates of this type passed to CS_M114GL_int_link run on whatever thread the native
        /// side calls from. Code in the callback that touches UI or shared state must therefore
        /// marshal or synchronise itself.
        /// </summary>
        public delegate void PM114GLUserCbk(UInt16 CardNo, byte[] Param1, byte[] Param2);
    }
}
