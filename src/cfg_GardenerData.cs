/// <summary>
/// Plain data row whose three level probability fields are separate ints; nothing here requires
/// them to add up to any total.
/// </summary>
public class cfg_GardenerData
{
		public readonly int id;
		public readonly string Name; //园丁公司的名字
		public readonly int NameLbId;
		public readonly int Level1Prob; //园丁公司园丁初始的1、2、3级概率
		public readonly int Level2Prob; //园丁公司园丁初始的1、2、3级概率
		public readonly int Level3Prob; //园丁公司园丁初始的1、2、3级概率
		public readonly int UpGradeExp; //升级时需要的经验值
}
