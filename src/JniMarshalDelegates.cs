/*
 * Declares delegate types that describe the raw shape of native-to-managed JNI callbacks, each for
 * a distinct combination of parameter and return types. Every delegate takes the JNI environment
 * pointer and a class pointer first, then its own arguments p0, p1 and so on. The name spells the
 * signature in JNI type letters: after the prefix, each P stands for one of those two leading
 * IntPtr values, each later letter for one argument, and the letter after the final underscore for
 * the return type. For example, _JniMarshal_PPLFLZ_V takes IntPtr, IntPtr, then IntPtr, float,
 * IntPtr and bool, and returns void.
 */
using System;

#pragma warning disable 1591 // Suppress "no comment" warnings

/// <summary>
/// D marks a double parameter, so this delegate passes one double after the two pointers and
/// returns nothing.
/// </summary>
internal delegate void _JniMarshal_PPD_V (IntPtr jnienv, IntPtr klass, double p0);

internal delegate void _JniMarshal_PPFFFF_V (IntPtr jnienv, IntPtr klass, float p0, float p1, float p2, float p3);

internal delegate void _JniMarshal_PPFF_V (IntPtr jnienv, IntPtr klass, float p0, float p1);

internal delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);

/// <summary>
/// Z maps to a .NET bool, both as the float-taking argument list's result here and wherever it
/// appears among the arguments.
/// </summary>
internal delegate bool _JniMarshal_PPF_Z (IntPtr jnienv, IntPtr klass, float p0);

/// <summary>
/// An L after the underscore means the callee hands back a reference as an IntPtr, here after six
/// int arguments.
/// </summary>
internal delegate IntPtr _JniMarshal_PPIIIIII_L (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, int p4, int p5);

internal delegate void _JniMarshal_PPIIIII_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, int p4);

internal delegate IntPtr _JniMarshal_PPIIII_L (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3);

internal delegate void _JniMarshal_PPIII_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2);

internal delegate IntPtr _JniMarshal_PPII_L (IntPtr jnienv, IntPtr klass, int p0, int p1);

internal delegate void _JniMarshal_PPII_V (IntPtr jnienv, IntPtr klass, int p0, int p1);

internal delegate bool _JniMarshal_PPII_Z (IntPtr jnienv, IntPtr klass, int p0, int p1);

/// <summary>
/// Mixed signatures keep argument order: p1 is the only IntPtr here, between the int p0 and six
/// more ints, matching the letters I, L, then IIIIII.
/// </summary>
internal delegate void _JniMarshal_PPILIIIIII_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, int p2, int p3, int p4, int p5, int p6, int p7);

internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);

internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);

/// <summary>
/// J marks a 64-bit long, used both for the argument and for the return value here.
/// </summary>
internal delegate long _JniMarshal_PPJ_J (IntPtr jnienv, IntPtr klass, long p0);

internal delegate IntPtr _JniMarshal_PPJ_L (IntPtr jnienv, IntPtr klass, long p0);

internal delegate void _JniMarshal_PPJ_V (IntPtr jnienv, IntPtr klass, long p0);

internal delegate void _JniMarshal_PPLFLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1, IntPtr p2, bool p3);

internal delegate void _JniMarshal_PPLFL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1, IntPtr p2);

internal delegate void _JniMarshal_PPLF_V (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1);

internal delegate void _JniMarshal_PPLIII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3);

internal delegate void _JniMarshal_PPLIIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, IntPtr p3);

internal delegate IntPtr _JniMarshal_PPLII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);

internal delegate bool _JniMarshal_PPLII_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);

internal delegate void _JniMarshal_PPLIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);

internal delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);

internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);

internal delegate void _JniMarshal_PPLLIIIIII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5, int p6, int p7);

internal delegate void _JniMarshal_PPLLLIIII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4, int p5, int p6);

internal delegate void _JniMarshal_PPLLLLLIII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, int p5, int p6, int p7);

internal delegate void _JniMarshal_PPLLLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);

internal delegate void _JniMarshal_PPLLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);

internal delegate void _JniMarshal_PPLLLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, bool p3);

internal delegate IntPtr _JniMarshal_PPLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);

internal delegate void _JniMarshal_PPLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);

internal delegate bool _JniMarshal_PPLLL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);

internal delegate void _JniMarshal_PPLLZZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2, bool p3);

internal delegate void _JniMarshal_PPLLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2);

internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

internal delegate bool _JniMarshal_PPLL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

internal delegate bool _JniMarshal_PPLZ_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);

internal delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate IntPtr _JniMarshal_PPZZ_L (IntPtr jnienv, IntPtr klass, bool p0, bool p1);

internal delegate IntPtr _JniMarshal_PPZ_L (IntPtr jnienv, IntPtr klass, bool p0);

internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);

internal delegate bool _JniMarshal_PPZ_Z (IntPtr jnienv, IntPtr klass, bool p0);

/// <summary>
/// With no letters between PP and the underscore, the delegate takes only the two leading pointers
/// and returns a double.
/// </summary>
internal delegate double _JniMarshal_PP_D (IntPtr jnienv, IntPtr klass);

internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);

internal delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);

internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);

/// <summary>
/// The smallest shape: no arguments beyond the two pointers and a void return, the shape of Java
/// methods with signature ()V such as onSetSuccess.
/// </summary>
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
