// v1_5 holds no DTO classes. Nothing outside v1_5 uses them and nothing here reads their members,
// so the names the interfaces use are reached in v1_4 (and FileParameter in the SDK); the three
// names v1_4 lacks are empty.
global using Category = SELRANO.Assets.Clients.v1_4.Category;
global using Classification = SELRANO.Assets.Clients.v1_4.Classification;
global using ClassificationElement = SELRANO.Assets.Clients.v1_4.ClassificationElement;
global using ClassificationFormat = SELRANO.Assets.Clients.v1_4.ClassificationFormat;
global using GetClassifications = SELRANO.Assets.Clients.v1_4.GetClassifications;
global using UniqueValues = SELRANO.Assets.Clients.v1_4.UniqueValues;
global using Equipment = SELRANO.Assets.Clients.v1_4.Equipment;
global using AuditTrail = SELRANO.Assets.Clients.v1_4.AuditTrail;
global using DesignObject = SELRANO.Assets.Clients.v1_4.DesignObject;
global using MainSystem = SELRANO.Assets.Clients.v1_4.MainSystem;
global using MainSystemDesignObjects = SELRANO.Assets.Clients.v1_4.MainSystemDesignObjects;
global using Organization = SELRANO.Assets.Clients.v1_4.Organization;
global using Plant = SELRANO.Assets.Clients.v1_4.Plant;
global using PropertyDefinition = SELRANO.Assets.Clients.v1_4.PropertyDefinition;
global using PropertiesInstructionImage = SELRANO.Assets.Clients.v1_4.PropertiesInstructionImage;

namespace SELRANO.Assets.Clients.v1_5
{
    public class FileReference { }

    public class CreateFileReference { }

    public enum FileLocation { }
}
