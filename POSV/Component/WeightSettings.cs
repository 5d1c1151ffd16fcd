namespace POSV.Component
{
    public class WeightSettings : ParameterSettings
    {
        public WeightSettings() : base("电子秤配置,修改后请点击应用")
        {
            // Registers one WeightParameter under the name 电子秤, the only entry in these settings.
            AddParameter("电子秤", new WeightParameter());
        }
    }
}
