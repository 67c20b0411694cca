namespace FenraLor.API.Template
{
    /// <summary>
    /// Barcode field, with no settings beyond the base.
    /// </summary>
    public class BarcodeFieldModel : FieldModelBase
    {
    }

    /// <summary>
    /// Decision field, with no settings beyond the base.
    /// </summary>
    public class DecisionFieldModel : FieldModelBase
    {
    }

    /// <summary>
    /// Geographic point field, with no settings beyond the base.
    /// </summary>
    public class GeoPointFieldModel : FieldModelBase
    {
    }

    /// <summary>
    /// Recurrence field, with no settings beyond the base.
    /// </summary>
    public class RecurrenceFieldModel : FieldModelBase
    {
    }

    /// <summary>
    /// Time field, with no settings beyond the base.
    /// </summary>
    public class TimeFieldModel : FieldModelBase
    {
    }
}
