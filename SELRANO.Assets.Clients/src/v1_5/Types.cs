namespace SELRANO.Assets.Clients.v1_5
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum LayoutKind
    {
        [System.Runtime.Serialization.EnumMember(Value = @"sequential")]
        Sequential = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"explicit")]
        Explicit = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"auto")]
        Auto = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum MemberTypes
    {
        [System.Runtime.Serialization.EnumMember(Value = @"constructor")]
        Constructor = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"event")]
        Event = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"field")]
        Field = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"method")]
        Method = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"property")]
        Property = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"typeInfo")]
        TypeInfo = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"custom")]
        Custom = 6,
        [System.Runtime.Serialization.EnumMember(Value = @"nestedType")]
        NestedType = 7,
        [System.Runtime.Serialization.EnumMember(Value = @"all")]
        All = 8,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum MethodAttributes
    {
        [System.Runtime.Serialization.EnumMember(Value = @"reuseSlot")]
        ReuseSlot = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"private")]
        Private = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"famANDAssem")]
        FamANDAssem = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"assembly")]
        Assembly = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"family")]
        Family = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"famORAssem")]
        FamORAssem = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"public")]
        Public = 6,
        [System.Runtime.Serialization.EnumMember(Value = @"memberAccessMask")]
        MemberAccessMask = 7,
        [System.Runtime.Serialization.EnumMember(Value = @"unmanagedExport")]
        UnmanagedExport = 8,
        [System.Runtime.Serialization.EnumMember(Value = @"static")]
        Static = 9,
        [System.Runtime.Serialization.EnumMember(Value = @"final")]
        Final = 10,
        [System.Runtime.Serialization.EnumMember(Value = @"virtual")]
        Virtual = 11,
        [System.Runtime.Serialization.EnumMember(Value = @"hideBySig")]
        HideBySig = 12,
        [System.Runtime.Serialization.EnumMember(Value = @"newSlot")]
        NewSlot = 13,
        [System.Runtime.Serialization.EnumMember(Value = @"checkAccessOnOverride")]
        CheckAccessOnOverride = 14,
        [System.Runtime.Serialization.EnumMember(Value = @"abstract")]
        Abstract = 15,
        [System.Runtime.Serialization.EnumMember(Value = @"specialName")]
        SpecialName = 16,
        [System.Runtime.Serialization.EnumMember(Value = @"rtSpecialName")]
        RtSpecialName = 17,
        [System.Runtime.Serialization.EnumMember(Value = @"pinvokeImpl")]
        PinvokeImpl = 18,
        [System.Runtime.Serialization.EnumMember(Value = @"hasSecurity")]
        HasSecurity = 19,
        [System.Runtime.Serialization.EnumMember(Value = @"requireSecObject")]
        RequireSecObject = 20,
        [System.Runtime.Serialization.EnumMember(Value = @"reservedMask")]
        ReservedMask = 21,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum MethodImplAttributes
    {
        [System.Runtime.Serialization.EnumMember(Value = @"il")]
        Il = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"native")]
        Native = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"optil")]
        Optil = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"runtime")]
        Runtime = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"unmanaged")]
        Unmanaged = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"noInlining")]
        NoInlining = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"forwardRef")]
        ForwardRef = 6,
        [System.Runtime.Serialization.EnumMember(Value = @"synchronized")]
        Synchronized = 7,
        [System.Runtime.Serialization.EnumMember(Value = @"noOptimization")]
        NoOptimization = 8,
        [System.Runtime.Serialization.EnumMember(Value = @"preserveSig")]
        PreserveSig = 9,
        [System.Runtime.Serialization.EnumMember(Value = @"aggressiveInlining")]
        AggressiveInlining = 10,
        [System.Runtime.Serialization.EnumMember(Value = @"aggressiveOptimization")]
        AggressiveOptimization = 11,
        [System.Runtime.Serialization.EnumMember(Value = @"internalCall")]
        InternalCall = 12,
        [System.Runtime.Serialization.EnumMember(Value = @"maxMethodImplVal")]
        MaxMethodImplVal = 13,
    }

    /// <summary>Possible values of an organization</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum OrganizationType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"operator")]
        Operator = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"owner")]
        Owner = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"manufacturer")]
        Manufacturer = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ParameterAttributes
    {
        [System.Runtime.Serialization.EnumMember(Value = @"none")]
        None = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"in")]
        In = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"out")]
        Out = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"lcid")]
        Lcid = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"retval")]
        Retval = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"optional")]
        Optional = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"hasDefault")]
        HasDefault = 6,
        [System.Runtime.Serialization.EnumMember(Value = @"hasFieldMarshal")]
        HasFieldMarshal = 7,
        [System.Runtime.Serialization.EnumMember(Value = @"reserved3")]
        Reserved3 = 8,
        [System.Runtime.Serialization.EnumMember(Value = @"reserved4")]
        Reserved4 = 9,
        [System.Runtime.Serialization.EnumMember(Value = @"reservedMask")]
        ReservedMask = 10,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum PlantType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"windOnshore")]
        WindOnshore = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"windOffshore")]
        WindOffshore = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"centralCommunicationAndControl")]
        CentralCommunicationAndControl = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"logistics")]
        Logistics = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"gridSystem")]
        GridSystem = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"maintenanceStation")]
        MaintenanceStation = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"energyStorageFacilities")]
        EnergyStorageFacilities = 6,
        [System.Runtime.Serialization.EnumMember(Value = @"transformation")]
        Transformation = 7,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum PropertyAttributes
    {
        [System.Runtime.Serialization.EnumMember(Value = @"none")]
        None = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"specialName")]
        SpecialName = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"rtSpecialName")]
        RtSpecialName = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"hasDefault")]
        HasDefault = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"reserved2")]
        Reserved2 = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"reserved3")]
        Reserved3 = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"reserved4")]
        Reserved4 = 6,
        [System.Runtime.Serialization.EnumMember(Value = @"reservedMask")]
        ReservedMask = 7,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum PropertyDefinitionFormat
    {
        [System.Runtime.Serialization.EnumMember(Value = @"text")]
        Text = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"boolean")]
        Boolean = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"integer")]
        Integer = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"decimal")]
        Decimal = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"date")]
        Date = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"classification")]
        Classification = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"entity")]
        Entity = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum SecurityRuleSet
    {
        [System.Runtime.Serialization.EnumMember(Value = @"none")]
        None = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"level1")]
        Level1 = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"level2")]
        Level2 = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum TypeAttributes
    {
        [System.Runtime.Serialization.EnumMember(Value = @"notPublic")]
        NotPublic = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"public")]
        Public = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"nestedPublic")]
        NestedPublic = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"nestedPrivate")]
        NestedPrivate = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"nestedFamily")]
        NestedFamily = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"nestedAssembly")]
        NestedAssembly = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"nestedFamANDAssem")]
        NestedFamANDAssem = 6,
        [System.Runtime.Serialization.EnumMember(Value = @"nestedFamORAssem")]
        NestedFamORAssem = 7,
        [System.Runtime.Serialization.EnumMember(Value = @"sequentialLayout")]
        SequentialLayout = 8,
        [System.Runtime.Serialization.EnumMember(Value = @"explicitLayout")]
        ExplicitLayout = 9,
        [System.Runtime.Serialization.EnumMember(Value = @"layoutMask")]
        LayoutMask = 10,
        [System.Runtime.Serialization.EnumMember(Value = @"interface")]
        Interface = 11,
        [System.Runtime.Serialization.EnumMember(Value = @"abstract")]
        Abstract = 12,
        [System.Runtime.Serialization.EnumMember(Value = @"sealed")]
        Sealed = 13,
        [System.Runtime.Serialization.EnumMember(Value = @"specialName")]
        SpecialName = 14,
        [System.Runtime.Serialization.EnumMember(Value = @"rtSpecialName")]
        RtSpecialName = 15,
        [System.Runtime.Serialization.EnumMember(Value = @"import")]
        Import = 16,
        [System.Runtime.Serialization.EnumMember(Value = @"serializable")]
        Serializable = 17,
        [System.Runtime.Serialization.EnumMember(Value = @"windowsRuntime")]
        WindowsRuntime = 18,
        [System.Runtime.Serialization.EnumMember(Value = @"unicodeClass")]
        UnicodeClass = 19,
        [System.Runtime.Serialization.EnumMember(Value = @"autoClass")]
        AutoClass = 20,
        [System.Runtime.Serialization.EnumMember(Value = @"customFormatClass")]
        CustomFormatClass = 21,
        [System.Runtime.Serialization.EnumMember(Value = @"hasSecurity")]
        HasSecurity = 22,
        [System.Runtime.Serialization.EnumMember(Value = @"reservedMask")]
        ReservedMask = 23,
        [System.Runtime.Serialization.EnumMember(Value = @"beforeFieldInit")]
        BeforeFieldInit = 24,
        [System.Runtime.Serialization.EnumMember(Value = @"customFormatMask")]
        CustomFormatMask = 25,
    }

}
