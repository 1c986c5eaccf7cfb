/*
 * Builds one tenant with two domains, two languages and one published article in memory, then
 * prints it by following navigation properties outward from the company. No storage is involved.
 * Every link is set in code on both ends: the child holds its parent's id and reference, and the
 * parent's collection holds the child. The printing loops read only those links.
 */
using System;
using CALVARA.Entity;

namespace CALVARA.Entity.Example
{
    /// <summary>
    /// Builds a small tenant with one article and prints it by walking the navigation properties.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var company = new Company { Id = 1, Email = "contact@shop.example" };
            company.CompanyDomains.Add(new CompanyDomain { Domain = "shop.example", CompanyId = company.Id, Company = company });
            company.CompanyDomains.Add(new CompanyDomain { Domain = "www.shop.example", CompanyId = company.Id, Company = company });
            company.CompanyLanguages.Add(new CompanyLanguage { LanguageId = "vi", CompanyId = company.Id, Company = company, DisplayName = "Cửa hàng" });
            company.CompanyLanguages.Add(new CompanyLanguage { LanguageId = "en", CompanyId = company.Id, Company = company, DisplayName = "The Shop" });

            var type = new CategoryType { Id = "news", TypeName = "News" };
            var category = new Category { Id = 10, TypeId = type.Id, CategoryType = type };
            type.Categories.Add(category);

            var item = new Item { Id = 100, CompanyId = company.Id, Company = company, IsPublished = true };
            // The article takes the item's Id, 100, so the two share one key. It also holds the
            // item reference that item.Article mirrors next.
            var article = new Article { Id = item.Id, CategoryId = category.Id, Category = category, Item = item, Tag = "opening" };
            // The loop below reaches the article only through item.Article, so this back link is
            // what lets it print.
            item.Article = article;
            company.Items.Add(item);
            category.Articles.Add(article);
            article.ArticleLanguages.Add(new ArticleLanguage { ArticleId = article.Id, LanguageId = "vi", Article = article });
            article.ArticleLanguages.Add(new ArticleLanguage { ArticleId = article.Id, LanguageId = "en", Article = article });

            foreach (var domain in company.CompanyDomains)
            {
                Console.WriteLine("Domain {0} -> company {1} ({2})", domain.Domain, domain.Company.Id, domain.Company.Email);
            }
            foreach (var language in company.CompanyLanguages)
            {
                Console.WriteLine("Company {0} in {1}: {2}", language.Company.Id, language.LanguageId, language.DisplayName);
            }
            foreach (var companyItem in company.Items)
            {
                var a = companyItem.Article;
                Console.WriteLine("Item {0} -> article {1}, tag {2}", companyItem.Id, a.Id, a.Tag);
                // Reads two levels up, so Category and its CategoryType must both be set when the
                // article and category are built. Here it prints category 10 of type news.
                Console.WriteLine("  category {0} of type {1} ({2})", a.Category.Id, a.Category.CategoryType.Id, a.Category.CategoryType.TypeName);
                foreach (var articleLanguage in a.ArticleLanguages)
                {
                    Console.WriteLine("  language {0} of article {1}", articleLanguage.LanguageId, articleLanguage.Article.Id);
                }
            }
        }
    }
}
