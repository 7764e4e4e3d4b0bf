namespace FapiAccessLayer.ProductFapiService
{
  using System.Numerics;
 
 
  using System.Linq.Expressions;

  using ProductFapiConfiguration;

  
  public partial class HearingLossAssessment : ProductFapiConfiguration.HearingLossAssessment
  {
    public partial class SettingViewer_4_3 : FapiSettingViewer
    {

    }
  }
}
