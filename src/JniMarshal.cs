// The delegate types of the Get…Handler connectors: (jnienv, the Java object) to a reference or a float.
delegate global::System.IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr klass);
delegate float _JniMarshal_PP_F (global::System.IntPtr jnienv, global::System.IntPtr klass);
