using System;

namespace ceb_guaranteeserivice
{
    /// <summary>
    /// 文件作用：用来代替int类型的返回值
    /// 类中实体封装：
    /// resultFlag  返回值
    /// strOutDevelope 输出包
    /// strOutDevelopeDigest 输出包摘要
    /// </summary>
    public class DigitalEnvelope
    {
        /// <summary>
        /// 返回值
        /// </summary>
        public bool resultFlag;
        /// <summary>
        /// 输出包
        /// </summary>
        public Byte[] strOutDevelope;
        /// <summary>
        /// 输出包摘要
        /// </summary>
        public Byte[] strOutDevelopeDigest;
    }
}
