/*
 * Validates a collection of feature id strings against the layer named by the LayerFeatures object
 * that owns the property. The layer name comes from that instance. When IsIncludeWorkspace is set,
 * everything up to the first colon is stripped from it. Each id must then either pass
 * IsQualifiedFeatureId.IsValidFeatureId and start with that layer name before its first period,
 * or, when AllowUnqualifiedFeatureIds is set, parse as an Int32. A null or empty collection makes
 * the whole property invalid, and so does any single id that fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack.FluentValidation.Validators;
using FenraLor.API.Common.Base;
using FenraLor.API.RequestDTOs;

namespace FenraLor.API.Base
{
    public class IsQualifiedFeatureIdCollection : PropertyValidator
    {

        public bool IsIncludeWorkspace;
        public bool AllowUnqualifiedFeatureIds;

        public IsQualifiedFeatureIdCollection(bool includeWorkspace = true, bool allowUnqualifiedFeatureIds = false) :
            base("Property '{PropertyName}' contains one or more invalid feature ids", "MalformedFeatureId")
        {
            IsIncludeWorkspace = includeWorkspace;
            AllowUnqualifiedFeatureIds = allowUnqualifiedFeatureIds;
        }

        protected override bool IsValid(PropertyValidatorContext context)
        {
            var layerFeatures = context.Instance as LayerFeatures;
            if (layerFeatures == null)
            {
                // Using this validator on any other owning type throws an exception instead of
                // reporting a validation failure.
                throw new InvalidOperationException("Instance must be of type LayerFeatures");
            }

            var layerName = layerFeatures.LayerName;
            if (IsIncludeWorkspace)
            {
                if (String.IsNullOrEmpty(layerName))
                {
                    throw new ArgumentNullException("LayerName must be specified");
                }
                // With no colon, IndexOf gives -1, so the whole name is kept; "ws:roads" becomes
                // "roads".
                layerName = layerFeatures.LayerName.Substring(layerFeatures.LayerName.IndexOf(':') + 1);
            }

            var ids = context.PropertyValue as IEnumerable<string>;

            // Count() enumerates the sequence once before the loop enumerates it again.
            if (ids == null || ids.Count() == 0) return false;

            foreach (var id in ids)
            {
                if (IsQualifiedFeatureId.IsValidFeatureId(id))
                {
                    var periodIndex = id.IndexOf('.');
                    // A qualified id with no period, or with a leading period, is rejected here.
                    if (periodIndex <= 0) return false;
                    var layerNamePart = id.Substring(0, periodIndex);
                    // The comparison ignores case: for layer "roads", "Roads.12" passes and
                    // "rivers.12" fails.
                    if (!String.Equals(layerName, layerNamePart, StringComparison.InvariantCultureIgnoreCase))
                        return false;
                }
                else if (AllowUnqualifiedFeatureIds)
                {
                    int result;
                    // "299" passes; "abc" fails, and so does "3000000000", which overflows Int32.
                    if (!Int32.TryParse(id, out result))
                        return false;
                }
                else
                    return false;
            }
            return true;
        }
    }
}
