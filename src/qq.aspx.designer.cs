/// <summary>
/// QqListPage class.
/// </summary>
/// <remarks>
/// Auto-generated class.
/// </remarks>
public partial class QqListPage {
}
