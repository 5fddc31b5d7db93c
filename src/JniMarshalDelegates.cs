/// <summary>
/// Native callback shape: JNI environment and class handles in, a native-sized integer out.
/// </summary>
internal delegate nint _JniMarshal_PP_L (nint jnienv, nint klass);
