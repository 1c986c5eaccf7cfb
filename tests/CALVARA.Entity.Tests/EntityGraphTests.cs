/*
 * Checks with xUnit that the entity classes keep two-way links once a test sets them. Each test
 * builds a small graph in memory, fills collections through AddTwo and walks from child back to
 * parent. AddTwo needs its list still empty, so each test calls it before putting anything else in
 * that list. Where a test later reads a parent's collection, it adds the child to that collection
 * itself after setting the child's reference. Expected numbers follow from the indexes 1 and 2
 * that AddTwo hands to the builders.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CALVARA.Entity;
using Xunit;

namespace CALVARA.Entity.Tests
{
    /// <summary>
    /// One test a job: children are joined on both ends, then walked back from child to parent.
    /// </summary>
    public class EntityGraphTests
    {
        /// <summary>
        /// Checks that a new object's list starts empty, adds two children made by make, and checks
        /// that each leads back to parent.
        /// </summary>
        private static void AddTwo<T>(Collection<T> list, Func<int, T> make, Func<T, object> back, object parent)
        {
            // Passes only while the list is empty, so nothing may be added to it before this call.
            Assert.Empty(list);
            list.Add(make(1));
            list.Add(make(2));
            Assert.Equal(2, list.Count);
            // Checks reference identity, not equality: back must return the very parent object,
            // not one with the same id.
            Assert.All(list, child => Assert.Same(parent, back(child)));
        }

        [Fact]
        public void Tenant_holds_its_rows_and_each_row_leads_back_to_it()
        {
            var c = new Company { Id = 7, Email = "shop@example.test" };
            // Domains become 1.example.test and 2.example.test, so index 1 below is the second
            // one.
            AddTwo(c.CompanyDomains, i => new CompanyDomain { Domain = i + ".example.test", CompanyId = c.Id, Company = c }, x => x.Company, c);
            // Index 1 gives vi and index 2 gives en, which the Single check at the end relies on.
            AddTwo(c.CompanyLanguages, i => new CompanyLanguage { LanguageId = i == 1 ? "vi" : "en", CompanyId = c.Id, Company = c }, x => x.Company, c);
            AddTwo(c.BanIPs, i => new BanIP { IP = "192.0.2." + i, CompanyId = c.Id, Company = c }, x => x.Company, c);
            AddTwo(c.SEOs, i => new SEO { CompanyId = c.Id, Company = c }, x => x.Company, c);
            AddTwo(c.UserInfoes, i => new UserInfo { id = i, CompanyId = c.Id, Company = c }, x => x.Company, c);
            AddTwo(c.ProductTypes, i => new ProductType { CompanyId = c.Id, Company = c }, x => x.Company, c);
            AddTwo(c.TypeArticles, i => new TypeArticle { CompanyId = c.Id, Company = c }, x => x.Company, c);
            AddTwo(c.CompanyTemplates, i => new CompanyTemplate { CompanyId = c.Id, Company = c }, x => x.Company, c);
            AddTwo(c.TemplateConfigs, i => new TemplateConfig { CompanyId = c.Id, Company = c }, x => x.Company, c);
            AddTwo(c.WebConfigs, i => new WebConfig { CompanyId = c.Id, Company = c }, x => x.Company, c);
            AddTwo(c.Orders1, i => new Order { Id = i, CompanyId = c.Id, Company = c }, x => x.Company, c);
            AddTwo(c.Items, i => new Item { Id = i, CompanyId = c.Id, Company = c }, x => x.Company, c);
            // Never added to the company. Only its Id and CompanyId serve as the keys matched
            // below.
            var language = new Language { Id = "en", CompanyId = c.Id, IsDefault = true };

            var domain = c.CompanyDomains[1];
            Assert.Contains(domain, domain.Company.CompanyDomains);
            // Exactly one of the two company languages has en and company 7. A duplicate or a
            // missing one fails Single.
            Assert.Single(domain.Company.CompanyLanguages, l => l.LanguageId == language.Id && l.CompanyId == language.CompanyId);
        }

        [Fact]
        public void Content_item_holds_its_one_to_one_content_comments_images_and_seo()
        {
            var item = new Item { Id = 11 };
            item.Article = new Article { Item = item };
            item.Category = new Category { Item = item };
            item.Product = new Product { Item = item };
            item.File = new File { Item = item };
            item.Link = new Link { Item = item };
            item.Color = new Color { Item = item };
            item.Style = new Style { Item = item };
            item.ProductManufacturer = new ProductManufacturer { Item = item };
            item.ProductModel = new ProductModel { Item = item };
            item.Province = new Province { Item = item };
            item.SupportOnline = new SupportOnline { Item = item };
            item.ModuleConfig = new ModuleConfig { Item = item };
            // The single ItemComment is assigned apart from the ItemComments collection, which
            // AddTwo next requires to be empty. The final DoesNotContain confirms it was not added
            // there.
            item.ItemComment = new ItemComment { ItemId = item.Id, Item = item };
            AddTwo(item.ItemComments, i => new ItemComment { Id = i, ItemId = item.Id, Item = item }, x => x.Item, item);
            AddTwo(item.ItemImages, i => new ItemImage { Id = i, ItemId = item.Id, Item = item }, x => x.Item, item);
            // SEO refers to its item through RefItem rather than ItemId.
            AddTwo(item.SEOs, i => new SEO { RefItem = item.Id, Item = item }, x => x.Item, item);

            Assert.All(new[] { item.Article.Item, item.Category.Item, item.Product.Item, item.File.Item, item.Link.Item,
                item.Color.Item, item.Style.Item, item.ProductManufacturer.Item, item.ProductModel.Item, item.Province.Item,
                item.SupportOnline.Item, item.ModuleConfig.Item, item.ItemComment.Item }, back => Assert.Same(item, back));
            Assert.DoesNotContain(item.ItemComment, item.ItemComments);
        }

        [Fact]
        public void Category_tree_is_walked_through_parent_ids_types_languages_and_support()
        {
            var type = new CategoryType { Id = "news" };
            var root = new Category { Id = 1, TypeId = type.Id, CategoryType = type };
            // Children get Ids 2 and 3 with ParentId 1. This must run before the root is added,
            // since AddTwo needs an empty list.
            AddTwo(type.Categories, i => new Category { Id = 1 + i, ParentId = root.Id, TypeId = type.Id, CategoryType = type }, x => x.CategoryType, type);
            // Puts the root first, so the list reads 1, 2, 3.
            type.Categories.Insert(0, root);
            // Flattens the tree into id and parent pairs, the form the lookups below walk.
            var pairs = type.Categories.Select(x => new CategoryId { ID = x.Id, ParentId = x.ParentId }).ToList();
            AddTwo(root.CategoryLanguages, i => new CategoryLanguage { CategoryId = root.Id, LanguageId = "l" + i, Category = root }, x => x.Category, root);
            var chat = new SupportOnlineType { Id = 1 };
            AddTwo(chat.SupportOnlines, i => new SupportOnline { Id = i, TypeId = chat.Id, SupportOnlineType = chat, CategoryId = root.Id, Category = root }, x => x.SupportOnlineType, chat);
            foreach (var support in chat.SupportOnlines)
            {
                // Adds each entry to the root's own collection, since the final equality compares
                // that collection with the type's list in order.
                support.Category.SupportOnlines.Add(support);
            }

            // Finds children by parent id and resolves each back to its object in the type's list.
            var children = pairs.Where(p => p.ParentId == root.Id).Select(p => type.Categories.Single(x => x.Id == p.ID)).ToList();
            Assert.Equal(new[] { 2, 3 }, children.Select(x => x.Id));
            // The root was built without ParentId, so its pair carries null.
            Assert.Null(pairs.Single(p => p.ID == root.Id).ParentId);
            // Each child's ParentId of 1 must look up the root object itself.
            Assert.All(children, x => Assert.Same(root, x.CategoryType.Categories.Single(p => p.Id == x.ParentId)));
            Assert.Equal(chat.SupportOnlines, root.SupportOnlines);
        }

        [Fact]
        public void Articles_of_a_category_carry_their_languages_and_type()
        {
            var category = new Category { Id = 3 };
            var types = new[] { new ArticleType { ArticleId = 21, Type = "news" }, new ArticleType { ArticleId = 22, Type = "review" } };
            // i = 1 gives article 21 of type news, and i = 2 gives article 22 of type review.
            AddTwo(category.Articles, i => new Article { Id = types[i - 1].ArticleId, Type = types[i - 1].Type, CategoryId = category.Id, Category = category }, x => x.Category, category);
            foreach (var article in category.Articles)
            {
                // Runs once per article, so each gets its own l1 and l2 rows pointing back to it.
                AddTwo(article.ArticleLanguages, i => new ArticleLanguage { ArticleId = article.Id, LanguageId = "l" + i, Article = article }, x => x.Article, article);
            }

            var review = types.Single(t => t.Type == "review");
            // Picks l1 of article 22. The checks then climb from that language row to the article
            // and its category.
            var language = category.Articles.SelectMany(a => a.ArticleLanguages).First(l => l.ArticleId == review.ArticleId);
            Assert.Equal("review", language.Article.Type);
            Assert.Same(category, language.Article.Category);
        }

        [Fact]
        public void Product_catalogue_joins_products_cars_models_manufacturers_colors_and_styles()
        {
            var category = new Category { Id = 5 };
            var maker = new ProductManufacturer { Id = 1, CategoryId = category.Id, Category = category };
            category.ProductManufacturers.Add(maker);
            AddTwo(maker.ProductModels, i => new ProductModel { Id = i, ManufacturerId = maker.Id, ProductManufacturer = maker }, x => x.ProductManufacturer, maker);
            foreach (var model in maker.ProductModels)
            {
                // ProductId is model Id times 10 plus i: model 1 gets 11 and 12, and model 2 gets
                // 21 and 22.
                AddTwo(model.ProductCars, i => new ProductCar { ProductId = model.Id * 10 + i, ModelId = model.Id, ProductModel = model }, x => x.ProductModel, model);
                foreach (var car in model.ProductCars)
                {
                    // The product is created after its car and points back at it, so
                    // product.ProductCar.Product returns to the same product.
                    car.Product = new Product { Id = car.ProductId, CategoryId = category.Id, Category = category, ProductCar = car };
                    AddTwo(car.Product.ProductLanguages, i => new ProductLanguage { ProductId = car.ProductId, LanguageId = "l" + i, Product = car.Product }, x => x.Product, car.Product);
                    category.Products.Add(car.Product);
                }
            }
            var red = new Color { Id = 1 };
            // Each style holds red as its only color, so back uses Single, which throws if a style
            // has none or more than one.
            AddTwo(red.Styles, i => { var style = new Style { Id = i }; style.Colors.Add(red); return style; }, x => x.Colors.Single(), red);

            // Product 22 is the second car of model 2. The assertions reach it through car, model
            // and manufacturer.
            var product = category.Products.Single(p => p.Id == 22);
            Assert.Same(product, product.ProductCar.Product);
            Assert.Same(maker, product.ProductCar.ProductModel.ProductManufacturer);
            // Index 1 is model 2, whose cars were given products 21 and 22 in that order.
            Assert.Equal(new[] { 21, 22 }, maker.ProductModels[1].ProductCars.Select(x => x.Product.Id));
            Assert.All(category.Products.SelectMany(p => p.ProductLanguages), l => Assert.Same(category, l.Product.ProductCar.ProductModel.ProductManufacturer.Category));
            Assert.All(red.Styles, s => Assert.Contains(s, s.Colors.Single().Styles));
        }

        [Fact]
        public void Files_and_links_of_a_category_carry_their_media_images_and_languages()
        {
            var category = new Category { Id = 6 };
            // Each file gets its own item, with Ids 101 and 102. The item's File link is set in
            // the loop below.
            AddTwo(category.Files, i => new File { Id = i, CategoryId = category.Id, Category = category, Item = new Item { Id = 100 + i } }, x => x.Category, category);
            foreach (var file in category.Files)
            {
                file.FileAudio = new FileAudio { FileId = file.Id, File = file };
                file.FileVideo = new FileVideo { FileId = file.Id, File = file };
                // Must come before the next line, whose back walks from image to item to file.
                file.Item.File = file;
                AddTwo(file.Item.ItemImages, i => new ItemImage { ItemId = file.Item.Id, Item = file.Item }, x => x.Item.File, file);
            }
            AddTwo(category.Links, i => new Link { Id = i, CategoryId = category.Id, Category = category }, x => x.Category, category);
            foreach (var link in category.Links)
            {
                AddTwo(link.LinkLanguages, i => new LinkLanguage { LinkId = link.Id, LanguageId = "l" + i, Link = link }, x => x.Link, link);
            }

            // Goes from file to audio to file to video to file, and must end on the same object.
            Assert.All(category.Files, f => Assert.Same(f, f.FileAudio.File.FileVideo.File));
            Assert.All(category.Links.SelectMany(l => l.LinkLanguages), l => Assert.Same(category, l.Link.Category));
        }

        [Fact]
        public void Site_layout_joins_templates_modules_configs_and_components()
        {
            var template = new Template { TemplateName = "default" };
            var module = new Module { ModuleName = "news" };
            var templateModule = new TemplateModule { TemplateName = template.TemplateName, ModuleName = module.ModuleName };
            // Points at position p2 and component list. The name p2 matches the second position
            // AddTwo makes.
            var config = new ModuleConfig { Id = 1, TemplateName = template.TemplateName, TemplatePosition = "p2", ComponentName = "list" };
            AddTwo(template.TemplatePositions, i => new TemplatePosition { PositionName = "p" + i, TemplateName = template.TemplateName, Template = template }, x => x.Template, template);
            AddTwo(module.ModuleParams, i => new ModuleParam { ParamName = "n" + i, ModuleName = module.ModuleName, Module = module }, x => x.Module, module);
            AddTwo(templateModule.TemplateModuleParams, i => new TemplateModuleParam { ParamName = "n" + i, ModuleName = module.ModuleName, TemplateName = template.TemplateName, TemplateModule = templateModule }, x => x.TemplateModule, templateModule);
            AddTwo(config.ModuleConfigParams, i => new ModuleConfigParam { ModuleId = config.Id, ParamName = "n" + i, Value = "5", ModuleConfig = config }, x => x.ModuleConfig, config);
            AddTwo(config.ModuleConfigLanguages, i => new ModuleConfigLanguage { ModuleId = config.Id, LanguageId = "l" + i, ModuleConfig = config }, x => x.ModuleConfig, config);
            var component = new Component { ComponentName = config.ComponentName, PositionName = config.TemplatePosition };

            // Single finds exactly the p2 position, because the component copied its name from the
            // config.
            var position = template.TemplatePositions.Single(p => p.PositionName == component.PositionName);
            Assert.Equal(config.TemplateName, position.Template.TemplateName);
            // Both lists read n1 then n2, since the same builder index produced each name.
            Assert.Equal(module.ModuleParams.Select(p => p.ParamName), templateModule.TemplateModuleParams.Select(p => p.ParamName));
            // Both params carry the text 5, so the parsed values sum to 5 + 5 = 10.
            Assert.Equal(10, config.ModuleConfigParams.Sum(p => int.Parse(p.Value)));
        }

        [Fact]
        public void User_reaches_its_accounts_and_orders_and_each_order_its_tenant()
        {
            var company = new Company { Id = 7 };
            var user = new UserInfo { id = 3, CompanyId = company.Id, Company = company };
            company.UserInfoes.Add(user);
            user.UserAccount = new UserAccount { UserId = user.id, UserInfo = user };
            user.UserAdmin = new UserAdmin { UserId = user.id, UserInfo = user, Roles = "admin" };
            user.UserMember = new UserMember { UserId = user.id, UserInfo = user };
            // Orders point to both the user and the company. AddTwo checks only the user side.
            AddTwo(user.Orders, i => new Order { Id = i, UserId = user.id, UserInfo = user, CompanyId = company.Id, Company = company }, x => x.UserInfo, user);
            foreach (var order in user.Orders)
            {
                // Fills the company's list from each order's Company, since the equality below
                // compares the two lists in order.
                order.Company.Orders1.Add(order);
            }

            Assert.All(new[] { user.UserAccount.UserInfo, user.UserAdmin.UserInfo, user.UserMember.UserInfo }, back => Assert.Same(user, back));
            Assert.Equal(user.Orders, company.Orders1);
            // Order 2 leads through its user to the admin record set above, whose Roles is admin.
            Assert.Equal("admin", company.Orders1[1].UserInfo.UserAdmin.Roles);
        }

        [Fact]
        public void Statistics_of_items_and_of_site_visits_add_up()
        {
            var items = new[] { new Item { Id = 1 }, new Item { Id = 2 } };
            foreach (var item in items)
            {
                // Likes is 12 times the Id: item 1 has 12 and item 2 has 24, each with 3 unlikes.
                item.ItemLike = new ItemLike { ItemId = item.Id, Item = item, Likes = 12 * item.Id, UnLikes = 3 };
                item.ItemView = new ItemView { ItemId = item.Id, Item = item, Views = 100 * item.Id };
                item.ItemVote = new ItemVote { ItemId = item.Id, Item = item };
            }
            var visits = new[] { new TB_ThongKe { MaTB = 1, SoTruyCap = int.MaxValue }, new TB_ThongKe { MaTB = 2, SoTruyCap = 2 } };

            // Walks vote, like and view back to the item, so all three must point at it.
            Assert.All(items, i => Assert.Same(i, i.ItemVote.Item.ItemLike.Item.ItemView.Item));
            // The differences are 12 - 3 = 9 and 24 - 3 = 21.
            Assert.Equal(new[] { 9, 21 }, items.Select(i => i.ItemLike.Likes - i.ItemLike.UnLikes));
            // Views are 100 and 200, which sum to 300.
            Assert.Equal(300, items.Sum(i => i.ItemView.Views));
            // The expected total is 2147483647 + 2 = 2147483649, past the int range, so it is
            // written as a long literal.
            Assert.Equal(2147483649L, visits.Sum(v => v.SoTruyCap));
        }
    }
}
