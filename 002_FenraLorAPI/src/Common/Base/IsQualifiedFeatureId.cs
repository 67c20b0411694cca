using System.Globalization;

namespace FenraLor.API.Common.Base
{
    /// <summary>
    /// A qualified feature id takes the form "layer.number": a layer name, a period, and the
    /// feature's number within that layer.
    /// </summary>
    public static class IsQualifiedFeatureId
    {
        public static bool IsValidFeatureId(string id)
        {
            var periodIndex = id?.IndexOf('.') ?? -1;
            return periodIndex > 0
                   && int.TryParse(id.Substring(periodIndex + 1), NumberStyles.None, CultureInfo.InvariantCulture, out _);
        }
    }
}
