/* Stands in for the native rogamelibs library: the one entry point that rogamelibsPINVOKE still imports.
   The managed stand-in returns managed strings itself, so the string callback is only kept. */
typedef char *(*SWIG_CSharpStringHelperCallback)(const char *);
static SWIG_CSharpStringHelperCallback string_callback;

void SWIGRegisterStringCallback_rogamelibs(SWIG_CSharpStringHelperCallback callback) {
  string_callback = callback;
}
