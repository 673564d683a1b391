// The marshal delegates that the binding generator writes once per assembly: the letters name the
// JNI parameter types (P and L a reference, I int, J long, F float, Z boolean), after '_' the return.
using System;

/// <summary>
/// In every delegate here the first two parameters are the jnienv and klass pointers, the two
/// leading P letters, so _JniMarshal_PP_F is a call with no further arguments that returns float.
/// </summary>
internal delegate float _JniMarshal_PP_F (IntPtr jnienv, IntPtr klass);
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
/// <summary>
/// Read letter by letter: after PP come int p0, int p1, references p2 and p3, int p4, references p5
/// to p7, then the void return. The letter order must match the parameter order exactly.
/// </summary>
internal delegate void _JniMarshal_PPIILLILLL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2, IntPtr p3, int p4, IntPtr p5, IntPtr p6, IntPtr p7);
/// <summary>
/// Fourteen arguments, p0 to p13, each matching one letter between PP and the underscore.
/// </summary>
internal delegate void _JniMarshal_PPIILLLLIIILILLL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, int p6, int p7, int p8, IntPtr p9, int p10, IntPtr p11, IntPtr p12, IntPtr p13);
internal delegate void _JniMarshal_PPJ_V (IntPtr jnienv, IntPtr klass, long p0);
internal delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPLF_V (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1);
internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLIII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3);
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
/// <summary>
/// Z maps a Java boolean to a C# bool, here p1 after the reference p0.
/// </summary>
internal delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
internal delegate void _JniMarshal_PPZZL_V (IntPtr jnienv, IntPtr klass, bool p0, bool p1, IntPtr p2);
