namespace CaltaRa.Revit.FramingExtensions4D.Classes.WorkShop
{
    /// <summary>
    /// The views of an assembly: the six panel views and Revit's detail sections and plan detail.
    /// </summary>
    public enum RevitAssemblyViewType
    {
        FrontPanel,
        BackPanel,
        TopPanel,
        BottomPanel,
        LeftPanel,
        RightPanel,
        DetailSectionA,
        DetailSectionB,
        PlanDetail
    }
}
