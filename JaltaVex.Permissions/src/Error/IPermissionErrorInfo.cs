/*
 * Fluent contract for permission-denial objects, where each For or On method records context and
 * returns the same self type for chaining.
 */
using System;

namespace JaltaVex.Permissions.Error;

public interface IPermissionErrorInfo<TSelf> where TSelf : IPermissionErrorInfo<TSelf>
{
    string Message { get; }

    TSelf OnLayer(PermissionLayer layer);

    TSelf ForOrg(string orgId);

    TSelf ForUser(string userName);

    TSelf ForFolder(FolderId folderId);

    TSelf ForGroup(Guid groupUID);

    PermissionErrorInfo ErrorInfo { get; }
}
