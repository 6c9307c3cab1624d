namespace SELRANO.Designations.Clients.v1_0
{
    // Data transfer objects named by the Designations API 1.0 client. Nothing reads their members.

    public class Aspect { }

    public class Design { }

    public class DesignObject { }

    public class Schema { }

    public class SchemaNode { }

    public class StructureGroup { }

    public class Structure { }

    public class StructureNode { }

    public class ApplierLanguage { }

    public class VersionInformation { }
}
