namespace Marriage_Model
{
    /// <summary>The member record; its fields are the mobile site's model of the same table.</summary>
    public class SOLLAZO_VIP_Model : mobile_Model.SOLLAZO_VIP_Model { }
}
