namespace JALLATIX.CU.Entity.Enums
{ 
}
