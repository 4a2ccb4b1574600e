namespace JALLATIX.CU.Entity.DTO.Intelligent.Constants
{
    /// <summary>
    /// 智能功能模块（侧边栏权限控制）（licence模块）
    /// </summary>
    public class IntelligentLicenseEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IntelligentLicenseEntity" /> class.
        /// </summary>
        public IntelligentLicenseEntity()
        {
            // Every license flag starts false, so a feature stays hidden until a license sets its
            // flag.
            CanVideoQulity = false;
            //是否有行为分析license
            CanBehaviorAnalyse = false;
            //是否有人脸识别license
            CanFaceRecognize = false;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [can face recognize].
        /// </summary>
        /// <value>   <c>true</c> if [can face recognize]; otherwise, <c>false</c>.   </value>
        /// 是否有人脸识别authorized
        public bool CanFaceRecognize { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [can behavior analyse].
        /// </summary>
        /// <value>   <c>true</c> if [can behavior analyse]; otherwise, <c>false</c>.   </value>
        /// 是否有行为分析authorized
        public bool CanBehaviorAnalyse { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [can video qulity].
        /// </summary>
        /// <value>   <c>true</c> if [can video qulity]; otherwise, <c>false</c>.   </value>
        /// 是否有视频质量authorized
        public bool CanVideoQulity { get; set; }
    }
}
