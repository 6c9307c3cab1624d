/*
 * Builds a styled, single-column "Introduction" sheet in an EPPlus workbook that explains how the
 * other worksheets for a chosen service type must be laid out. The public method picks a list of
 * text rows by service type, finds or adds the sheet, and passes the rows to a writer that appends
 * them below the sheet's used rows and styles each cell by its row kind. Column A is read first so
 * that a section whose first row is already present is not appended again. The private model and
 * enum only describe rows; every text is fixed in code.
 */
using System.Drawing;
using SELRANO.CLI.Infrastructure.Models;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace SELRANO.CLI.Infrastructure.Extensions;

public static class IntroductionWorksheetExtension
{
    /// <summary>
    /// Adds or extends the "Introduction" sheet. A new sheet gets the title row and then the
    /// service rows. An existing sheet only gets service rows when no column-A cell already holds
    /// the first row of the section, so exporting twice never duplicates a section.
    /// </summary>
    public static void CreateIntroductionWorksheet(this ExcelPackage excelPackage, ServiceType serviceType)
    {
        // The title row is written only when the sheet is new; for an existing sheet it is built
        // but not used.
        var rows = GetIntroductionStartRows();
        // Assets, MainSystem and Equipment share one builder that picks its blocks by type; any
        // other service type gets an empty list, so a new sheet holds only the title and an
        // existing sheet gets nothing appended.
        var extraRows = serviceType switch
        {
            ServiceType.Designations => GetDesignationsIntroductionRows(),
            ServiceType.Assets => GetAssetsIntroductionRows(serviceType),
            ServiceType.MainSystem => GetAssetsIntroductionRows(serviceType),
            ServiceType.Equipment => GetAssetsIntroductionRows(serviceType),
            _ => new List<IntroductionModel>()
        };
        
        // Sheets are matched by exact, case-sensitive name, so a sheet named "introduction" is not
        // reused and a second sheet is added.
        var worksheet = excelPackage.Workbook.Worksheets.FirstOrDefault(x => x.Name == "Introduction");
        if (worksheet is null)
        {
            worksheet = excelPackage.Workbook.Worksheets.Add("Introduction");
            // Title and service rows are written in two calls; the second call recomputes its
            // start row from the sheet's used range, so the service rows begin at row 2, right
            // under the title.
            StyleIntroductionRows(rows, worksheet);
            StyleIntroductionRows(extraRows, worksheet);
        }
        else if(ReadAllRowsAsString(worksheet).Any(x => string.Equals(x, extraRows.FirstOrDefault()?.Value)) is false)
        {
            // Matching uses only the first row of the section: after an Assets export, a
            // MainSystem export (first row "Assets") and an Equipment export (first row
            // "Equipment") both find their text already present and add nothing.
            StyleIntroductionRows(extraRows, worksheet);
        }
        
        // Tab colour and column width are set on every call, whether the sheet is new or reused.
        worksheet.TabColor = Color.Azure;
        // One very wide column together with wrapped text lets the long description cells display
        // as paragraphs instead of spilling over many columns.
        worksheet.Column(1).Width = 200;
    }

    /// <summary>
    /// Collects the displayed text of one column for every row of the used range, giving an empty
    /// string for blank cells.
    /// </summary>
    private static List<string> ReadAllRowsAsString(ExcelWorksheet worksheet, int column = 1)
    {
        var values = new List<string>();
        
        // The used range can start below row 1, so the loop runs from its first row rather than
        // from 1.
        var start = worksheet.Dimension.Start;
        var end = worksheet.Dimension.End;
        
        for (int row = start.Row; row <= end.Row; row++)
        { 
            values.Add(worksheet.Cells[row, column].Text);
        }
        
        return values;
    }
    
    private static void StyleIntroductionRows(List<IntroductionModel> textRows, ExcelWorksheet worksheet)
    {
        // On a new sheet Dimension is null and writing starts at row 1; otherwise it starts at
        // Rows + 1, which is the next free row when the used range begins at row 1, as on sheets
        // made here. Example: after the title row, Rows is 1 and the service rows start at row 2.
        var rowCounter = worksheet.Dimension is null ? 1 : worksheet.Dimension.Rows + 1;

        for (var index = 0; index < textRows.Count; index++)
        {
            var row = textRows[index];
            var cell = worksheet.Cells[rowCounter, 1];
            // Every cell wraps, so the \r\n breaks inside description texts show as separate
            // lines.
            cell.Style.WrapText = true;
            
            // Title and ServiceName share size 24 and centred alignment and differ only in fill
            // colour; Subtitle is 18 with vertical centring only; Description sets size 11 and no
            // fill.
            switch (row.Type)
            {
                case IntroductionModelType.Title:
                    cell.Style.Font.Size = 24;
                    cell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    // The fill pattern is set to Solid before the background colour, because
                    // EPPlus does not accept a background colour while the pattern is none.
                    cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cell.Style.Fill.BackgroundColor.SetColor(Color.DarkSeaGreen);
                    cell.Style.Font.Color.SetColor(Color.DarkGreen);
                    break;
                case IntroductionModelType.ServiceName:
                    cell.Style.Font.Size = 24;
                    cell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cell.Style.Fill.BackgroundColor.SetColor(Color.White);
                    cell.Style.Font.Color.SetColor(Color.DarkGreen);
                    break;
                case IntroductionModelType.Subtitle:
                    cell.Style.Font.Size = 18;
                    cell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cell.Style.Fill.BackgroundColor.SetColor(Color.MintCream);
                    cell.Style.Font.Color.SetColor(Color.DarkGreen);
                    break;
                case IntroductionModelType.Description:
                    cell.Style.Font.Size = 11;
                    break;
            }

            cell.Value = row.Value;
            // Each model takes exactly one row, so a section of n models fills n consecutive rows
            // of column A.
            rowCounter++;
        }
    }
    
    /// <summary>
    /// A single title row whose text matches the sheet name.
    /// </summary>
    private static List<IntroductionModel> GetIntroductionStartRows()
    {
        return new List<IntroductionModel>
        {
            new()
        {
            Type = IntroductionModelType.Title,
            Value = "Introduction"
        }
        };
    }
    
    /// <summary>
    /// Seventeen rows: the service name, then subtitles with descriptions for the Design Objects,
    /// Designs, Design Structures and Structures sheets. On a new sheet they fill rows 2 to 18
    /// below the title.
    /// </summary>
    private static List<IntroductionModel> GetDesignationsIntroductionRows()
    {
        return new List<IntroductionModel>
        {
            new()
            {
                // This row has to stay first, since its text is what CreateIntroductionWorksheet
                // searches for to tell whether the section is already present.
                Type = IntroductionModelType.ServiceName,
                Value = "Designations"
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "In this guide, we will take you through the process of configuring designs using an Excel file. This streamlined approach will assist you in efficiently creating your designation information.\r\n\r\nIf you are downloading this Excel file, you will have access to the entire dataset, providing clear view on how to set property values. Please follow these instructions to gain a comprehensive overview of how to manage and enhance your design configurations."
            },
            new()
            {
                Type = IntroductionModelType.Subtitle,
                Value = "Design Objects"
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "To create design objects using Excel, you'll need a worksheet named \"Design Objects\". In this worksheet, you should define the following columns:\r\n\r\nId: This is a hidden column and should only be specified or changed when you want to update an existing Design Object.\r\nDesign: Specify the design to which this object belongs to.\r\nName: Provide the name of the design object, which is required information to fill in.\r\n\r\nThen for classifying design object with codes you need to reference the design object to structure nodes. For it you need to define columns in the following way:\r\n\r\nStructure:{structure name}:L{number of level}\r\n\r\nReplace {structure name} with the name of the structure you want to link to your design object, and for each level, create a new column that defines the depth number using {number of level}. "
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "Suppose you have a Gearbox with the designation G.MDK.MDK20.TL001, and you want to classify it within the structure named \"RDS-PP Energy Conversion System\". To achieve this, you would set up the following columns:\r\n\r\nColumn name - Structure:RDS-PP Energy Conversion System:L0\r\nValue - G\r\n\r\nColumn name - Structure:RDS-PP Energy Conversion System:L1\r\nValue - MDK\r\n\r\nColumn name - Structure:RDS-PP Energy Conversion System:L2\r\nValue - MDK20\r\n\r\nColumn name - Structure:RDS-PP Energy Conversion System:L3\r\nValue - TL001"
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "Note: If the specified structure lacks a node which code matches the defined value, a new structure node will be created using the code and instance combination as its name. The system will also attempt to locate a schema node with that code. However, if none of the linked schemas contain a node with the defined code, the structure node will not be associated with any schema node."
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "Each structure node can have applied properties that can subsequently be linked to design objects in the \"Design Object\" worksheet. These properties should be defined as columns using the following format:\r\n\r\nProperty:{structure name}:{property name}\r\n\r\nReplace {structure name} with the name of the linked structure node's structure where the specified property(identified by {property name}) is applied."
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "Then you can link some parameters to Design object, drawing from the list of parameters associated with the design. Design object's existence which are linked to parameter are conditional, depending on the value of the parameter. For linking parameters you need to define columns with the following way:\r\n\r\nParameter:{parameter name}\r\n\r\nValues can only be \"Yes\" or \"No,\" indicating whether the parameter is linked to the design object or not."
            },
            new()
            {
                Type = IntroductionModelType.Subtitle,
                Value = "Designs"
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "To create designs using Excel, you'll need a worksheet named \"Designs\". In this worksheet, you should define the following column:\r\n\r\nName: Provide the name of the design, which is required information to fill in."
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "You can also link specific parameters to a design. To establish these links, you should define columns in the following format:\r\n\r\nParameter:{parameter name}\r\n\r\nValues can only be \"Yes\" or \"No,\" indicating whether the design includes the parameter or not."
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "Designs can also possess additional properties. To link these properties, you should define them using the following format:\r\n\r\nProperty: {property name}"
            },
            new()
            {
                Type = IntroductionModelType.Subtitle,
                Value = "Design Structures"
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "At the outset, it's important to establish a link between designs and structures. To facilitate this linkage, you should create a \"Design Structures\" worksheet with the following columns:\r\n\r\nDesign: Provide the name of the design, which is required information to fill in.\r\nStructure: Provide the name of the structure, which is required information to fill in.\r\nPrimary: Accepts \"Yes\" or \"No\" values to define which structure link to the design is primary"
            },
            new()
            {
                Type = IntroductionModelType.Subtitle,
                Value = "Structures"
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "To define Structures, you'll need \"Structures\" worksheet with the following columns:\r\n\r\nName: Provide the name of the structure, which is required information to fill in.\r\nAspect: Point-of-view from which the structure is broken down.\r\nGroup: Include the name of the Structure Group for an easy overview."
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "To establish this linkage between a structure and schemas, you should define columns in the following format:\r\n\r\nSchema:{schema name}\r\n\r\nValues can only be \"Yes\" or \"No,\" signifying whether the structure is linked to that particular schema or not. Simply replace {schema name} with the name of the schema you wish to link."
            }
        };
    }

    /// <summary>
    /// Builds a five-row main-system block and a six-row equipment block, then joins them by type:
    /// Assets gets both (11 rows), MainSystem only the first and Equipment only the second.
    /// </summary>
    private static List<IntroductionModel> GetAssetsIntroductionRows(ServiceType serviceType)
    {
        var mainSystemsModel = new List<IntroductionModel>()
        {
            new()
            {
                // The "Assets" service-name row lives in the main-system block, so an
                // Equipment-only export has no service-name row and starts with the "Equipment"
                // subtitle.
                Type = IntroductionModelType.ServiceName,
                Value = "Assets"
            },
            new()
            {
                Type = IntroductionModelType.Subtitle,
                Value = "Main Systems"
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "To create main systems using Excel, you'll need a worksheet named \"Main Systems\". In this worksheet, you should define the following columns:\r\n\r\nPlant: Specify the plant's name you want to link.\r\nName: Provide the name of the main system, which is required information to fill in.\r\nDesign: Specify the design you want to link.\r\nDesignVersion: Specify the specific design's version you want to link. Note that you can specify \"Latest\" and the main system will always be linked to the latest active version of the design.\r\n\r\nAll other fields are general information about the main system: Instance, SerialNumber, Type, Manufacturer, Series, Operator, Owner, OperationalSince, Street1, Street2, City, PostalCode, Country, Region, DateOfManufacture, StartOfWarranty, EndOfWarranty, Latitude, Longitude."
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "You can also enable parameters from a design for the main system. To enable these links, you should define columns in the following format:\r\n\r\nParameter:{parameter name}\r\n\r\nValues can only be \"Yes\" or \"No,\" indicating whether the parameter is enabled or not."
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "MainSystems can also possess additional properties. To link these properties, you should define them using the following format:\r\n\r\nProperty: {property name}"
            }
        };
        
        var equipmentModel = new List<IntroductionModel>
        {
            new()
            {
                // First row of the equipment block and therefore the duplicate-check text for an
                // Equipment export.
                Type = IntroductionModelType.Subtitle,
                Value = "Equipment"
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "To create an Equipment entry, a worksheet titled \"Equipment\" is required. Define the following columns within this worksheet:\r\n\r\nMainSystem:  Specify the MainSystem's name you want to link.\r\nObjectPrimaryDesignation:  Enter the primary designation of the design object you want equipment to associate with.\r\nName: Provide the name of the equipment, which is required information to fill in.\r\n\r\nAdditionally, the following canonical fields can also be defined: Type, ItemNumber, GlobalTradeItemNumber, SerialNumber, Series, InventoryNumber, Manufacturer, Operator, Owner, DateOfManufacture, DateOfInstallation, StartOfWarranty, EndOfWarranty."
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "Equipment can also possess additional properties. To link these properties, you should define them using the following format:\r\n\r\nProperty: {property name}"
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "Note: If the Equipment is linked to a design object that lacks a reference to the primary structure, the ObjectPrimaryDesignation field will be empty when exporting the file. Uploading the Equipment again under these circumstances will result in the loss of existing references."
            },
            new()
            {
                Type = IntroductionModelType.Subtitle,
                Value = "Note about upload"
            },
            new()
            {
                Type = IntroductionModelType.Description,
                Value =
                    "If you wish to exclude any worksheets from being uploaded, ensure they are deleted prior to the upload process."
            }
        };
        
        var resultModel = new List<IntroductionModel>();

        // Any type other than these three leaves the result empty.
        switch (serviceType)
        {
            case ServiceType.Assets:
                resultModel.AddRange(mainSystemsModel);
                resultModel.AddRange(equipmentModel);
                break;
            case ServiceType.MainSystem:
                resultModel.AddRange(mainSystemsModel);
                break;
            case ServiceType.Equipment:
                resultModel.AddRange(equipmentModel);
                break;
        }

        return resultModel;
    }
    
    /// <summary>
    /// One line of introduction text together with the kind that selects its styling; both values
    /// are init-only, so a row cannot change once built.
    /// </summary>
    private sealed class IntroductionModel
    {
        public IntroductionModelType Type { get; init; }
        public string Value { get; init; }
    }

    /// <summary>
    /// Each kind maps to one style branch in StyleIntroductionRows.
    /// </summary>
    private enum IntroductionModelType
    {
        Title,
        Subtitle,
        ServiceName,
        Description
    }
}
