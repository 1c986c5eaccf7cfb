/*
 * Pairs an article id with a type string, with no navigation reference back to Article.
 */
namespace CALVARA.Entity
{
    using System;
    
    public class ArticleType
    {
        public int ArticleId { get; set; }
        public string Type { get; set; }
    }
}
