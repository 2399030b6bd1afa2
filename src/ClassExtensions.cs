namespace calsavan.ClassExtensions
{
    // DXFOptionsForm_Extentions.cs takes in this namespace; the form calls no extension from it.
}
