namespace FenraLor.API.Template.ResponseDTOs
{
    /// <summary>
    /// A field held in a field group
    /// </summary>
    public class FieldObject : FieldModelBase
    {
    }
}
