/* Stands in for the native rogamelibs library: the entry points that rogamelibsPINVOKE still imports.
   The managed stand-in returns managed strings itself and raises no native error, so the string and
   exception callbacks are only kept. */
typedef char *(*SWIG_CSharpStringHelperCallback)(const char *);
typedef void (*SWIG_CSharpExceptionCallback)(const char *);
typedef void (*SWIG_CSharpExceptionArgumentCallback)(const char *, const char *);
static SWIG_CSharpStringHelperCallback string_callback;
static SWIG_CSharpExceptionCallback exception_callbacks[11];
static SWIG_CSharpExceptionArgumentCallback exception_argument_callbacks[3];

void SWIGRegisterStringCallback_rogamelibs(SWIG_CSharpStringHelperCallback callback) {
  string_callback = callback;
}

void SWIGRegisterExceptionCallbacks_rogamelibs(
    SWIG_CSharpExceptionCallback application, SWIG_CSharpExceptionCallback arithmetic,
    SWIG_CSharpExceptionCallback divide_by_zero, SWIG_CSharpExceptionCallback index_out_of_range,
    SWIG_CSharpExceptionCallback invalid_cast, SWIG_CSharpExceptionCallback invalid_operation,
    SWIG_CSharpExceptionCallback io, SWIG_CSharpExceptionCallback null_reference,
    SWIG_CSharpExceptionCallback out_of_memory, SWIG_CSharpExceptionCallback overflow,
    SWIG_CSharpExceptionCallback system) {
  SWIG_CSharpExceptionCallback all[11] = { application, arithmetic, divide_by_zero, index_out_of_range, invalid_cast,
    invalid_operation, io, null_reference, out_of_memory, overflow, system };
  for (int i = 0; i < 11; i++) exception_callbacks[i] = all[i];
}

void SWIGRegisterExceptionArgumentCallbacks_rogamelibs(SWIG_CSharpExceptionArgumentCallback argument,
    SWIG_CSharpExceptionArgumentCallback argument_null, SWIG_CSharpExceptionArgumentCallback argument_out_of_range) {
  exception_argument_callbacks[0] = argument;
  exception_argument_callbacks[1] = argument_null;
  exception_argument_callbacks[2] = argument_out_of_range;
}
