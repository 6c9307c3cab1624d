namespace SELRANO.Signals.Clients.v1_2
{
#pragma warning disable 1591

    // Types the v1.2 interface names and nothing in the CLI reads or writes: members are added
    // when code uses them.
    public class ChannelAvailability { }

    public class ChannelDataOrigin { }

    public class ChannelExtended { }

    public class ChannelType { }

    public class DataOrigin { }

    public class Category { }

    public class Classification { }

    public class ClassificationElement { }

    public class GetClassifications { }

    public class PropertyDefinition { }

    public class PropertiesInstructionImage { }

    public enum ApplicationRule
    {
        [System.Runtime.Serialization.EnumMember(Value = @"structureNode")]
        StructureNode = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 1,
    }

}
#pragma warning restore 1591
