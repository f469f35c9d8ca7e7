// Stand-in for DevExpress.Data.SummaryItemType: the kinds of summary a grid footer or group row computes.
namespace DevExpress.Data
{
	public enum SummaryItemType { None, Sum, Count }
}
