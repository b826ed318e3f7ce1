// Stands in for the enums of the ADODB COM library, with the members 販売管理システム２ uses and their ADO values.
namespace ADODB
{
    public enum CursorLocationEnum { adUseClient = 3 }

    public enum CursorTypeEnum { adOpenUnspecified = -1 }

    public enum LockTypeEnum { adLockReadOnly = 1, adLockOptimistic = 3 }

    public enum CommandTypeEnum { adCmdText = 1 }

    /// <summary>The type of State (ADO's is an int): the forms compare it with 0 and with these values alike.</summary>
    public enum ObjectStateEnum { adStateClosed = 0, adStateOpen = 1 }

    public enum DataTypeEnum { adVariant = 12 }

    public enum ParameterDirectionEnum { adParamInput = 1 }
}
