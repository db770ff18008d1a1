namespace Edm_EntityMappingGeneratedViews
{
	using System.CodeDom.Compiler;
	using System.Data.Common;
	using System.Data.Mapping;
	
///<summary>
/// Defines mapping views for mapping-direction queries over the EDM model entity sets in container Entities.
///</summary>
	public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
	{
		public ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203()
		{
			this.EdmEntityContainerName = "Entities";
			this.StoreEntityContainerName = "SolrelorModelStoreContainer";
			// Entity Framework checks these hashes against the loaded mapping, so changing the
			// model or mapping without regenerating these views makes startup fail.
			this.HashOverMappingClosure = "38a7a77b877403d772ec82e7f369415983c48f6f2f15cc41bc770b110b1fa0c1";
			this.HashOverAllExtentViews = "4bc3228a90518f768a55d9d6d1758daf6ad4d8a2ed736e7a92c16b58d1939789";
			// Must equal the number of views this partial class supplies.
			this.ViewCount = 1426;
		}
	}
}
