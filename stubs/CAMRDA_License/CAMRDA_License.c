/* Stand-in for the native CAMRDA licence library, which is not available here.
   GetPrivilege always refuses: it sets Valid to 0 and fills Error with the refusal. */
#include <string.h>

/* Matches Form1.PrivilegeStruct (Form1.17.cs): ANSI char arrays and an int, in this order. */
typedef struct
{
    char LicensePath[500];
    int Valid;
    char ProductKey[20];
    char Privilege[40];
    char Error[80];
} PrivilegeStruct;

void GetPrivilege(PrivilegeStruct *privilegeStruct)
{
    privilegeStruct->Valid = 0;
    memset(privilegeStruct->Privilege, 0, sizeof privilegeStruct->Privilege);
    memset(privilegeStruct->Error, 0, sizeof privilegeStruct->Error);
    strncpy(privilegeStruct->Error, "No valid license: this copy of MUST is not activated.", sizeof privilegeStruct->Error - 1);
}
