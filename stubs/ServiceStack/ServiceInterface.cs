// Stand-in for the ServiceInterface part of ServiceStack v3, which no registry serves: the
// permission and role requirements that request DTOs declare.
using System;

namespace ServiceStack.ServiceInterface
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class RequiresAnyPermissionAttribute : Attribute
    {
        public RequiresAnyPermissionAttribute(params string[] permissions)
        {
            RequiredPermissions = permissions;
        }

        public string[] RequiredPermissions { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class RequiresAnyRoleAttribute : Attribute
    {
        public RequiresAnyRoleAttribute(params string[] roles)
        {
            RequiredRoles = roles;
        }

        public string[] RequiredRoles { get; set; }
    }
}
