public partial class admin_index
{
    protected global::inc_session session1;
}
