/*
 * Field model with no members of its own; it only takes the shared FieldModelBase properties.
 */
namespace FenraLor.API.Template
{
    public class PageHeaderModel : FieldModelBase
    {}
}
