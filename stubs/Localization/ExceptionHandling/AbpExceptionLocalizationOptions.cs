// Stand-in for Volo.Abp.Localization's exception options; the package registry here does not
// serve it.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization.ExceptionHandling;

public class AbpExceptionLocalizationOptions
{
    public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new();

    public void MapCodeNamespace(string errorCodeNamespace, Type type) =>
        ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
}
