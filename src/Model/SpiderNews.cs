namespace 飞翔采集.Model
{
    /// <summary>
    /// 已保存的采集文章
    /// </summary>
    public class SpiderNews : jackSpiderNews
    {
        /// <summary>编号，由 Dal.SpiderNews 保存时给出</summary>
        public int Id { get; set; }
    }
}
