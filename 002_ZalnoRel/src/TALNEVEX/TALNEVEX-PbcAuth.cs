#pragma warning disable 1591, 0612, 3021
#region Designer generated code


namespace TALNEVEX {

  #region Messages

  #endregion
}

#endregion Designer generated code
