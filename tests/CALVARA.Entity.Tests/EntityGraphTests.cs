using System;
using System.Collections;
using System.Linq;
using CALVARA.Entity;
using Xunit;

namespace CALVARA.Entity.Tests
{
    /// <summary>
    /// One test a job: new objects start with empty collections, children are joined on both ends,
    /// then the graph is walked back from child to parent and from parent to child.
    /// </summary>
    public class EntityGraphTests
    {
        private static void AllEmpty(params IList[] lists)
        {
            Assert.All(lists, l => Assert.Empty(l));
        }

        [Fact]
        public void Tenant_holds_its_rows_and_each_row_leads_back_to_it()
        {
            var company = new Company { Id = 7, Email = "shop@example.test" };
            AllEmpty(company.CompanyDomains, company.CompanyLanguages, company.BanIPs, company.SEOs,
                company.UserInfoes, company.ProductTypes, company.TypeArticles, company.CompanyTemplates,
                company.TemplateConfigs, company.WebConfigs, company.Orders1, company.Items);

            foreach (var name in new[] { "a.example.test", "b.example.test" })
            {
                company.CompanyDomains.Add(new CompanyDomain { Domain = name, CompanyId = company.Id, Company = company });
            }
            foreach (var lang in new[] { "vi", "en" })
            {
                company.CompanyLanguages.Add(new CompanyLanguage { LanguageId = lang, CompanyId = company.Id, Company = company });
                company.SEOs.Add(new SEO { SEOURL = "/" + lang, CompanyId = company.Id, Company = company });
            }
            for (int i = 1; i <= 2; i++)
            {
                company.BanIPs.Add(new BanIP { IP = "192.0.2." + i, CompanyId = company.Id, Company = company });
                company.UserInfoes.Add(new UserInfo { id = i, CompanyId = company.Id, Company = company });
                company.ProductTypes.Add(new ProductType { Id = "t" + i, CompanyId = company.Id, Company = company });
                company.TypeArticles.Add(new TypeArticle { CompanyId = company.Id, Company = company });
                company.CompanyTemplates.Add(new CompanyTemplate { CompanyId = company.Id, Company = company });
                company.TemplateConfigs.Add(new TemplateConfig { CompanyId = company.Id, Company = company });
                company.WebConfigs.Add(new WebConfig { CompanyId = company.Id, Company = company });
                company.Orders1.Add(new Order { Id = i, CompanyId = company.Id, Company = company });
                company.Items.Add(new Item { Id = i, CompanyId = company.Id, Company = company });
            }
            var language = new Language { Id = "vi", CompanyId = company.Id, IsDefault = true };

            var domain = company.CompanyDomains[1];
            Assert.Equal("shop@example.test", domain.Company.Email);
            Assert.Contains(domain, domain.Company.CompanyDomains);
            Assert.Equal("vi", company.CompanyLanguages.Single(l => l.LanguageId == language.Id && l.CompanyId == language.CompanyId).LanguageId);
            Assert.All(company.CompanyLanguages, x => Assert.Same(company, x.Company));
            Assert.All(company.SEOs, x => Assert.Same(company, x.Company));
            Assert.All(company.BanIPs, x => Assert.Same(company, x.Company));
            Assert.All(company.UserInfoes, x => Assert.Same(company, x.Company));
            Assert.All(company.ProductTypes, x => Assert.Same(company, x.Company));
            Assert.All(company.TypeArticles, x => Assert.Same(company, x.Company));
            Assert.All(company.CompanyTemplates, x => Assert.Same(company, x.Company));
            Assert.All(company.TemplateConfigs, x => Assert.Same(company, x.Company));
            Assert.All(company.WebConfigs, x => Assert.Same(company, x.Company));
            Assert.All(company.Orders1, x => Assert.Same(company, x.Company));
            Assert.All(company.Items, x => Assert.Equal(company.Id, x.Company.Id));
            Assert.Equal(new[] { 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2 }, new[] {
                company.CompanyDomains.Count, company.CompanyLanguages.Count, company.BanIPs.Count, company.SEOs.Count,
                company.UserInfoes.Count, company.ProductTypes.Count, company.TypeArticles.Count, company.CompanyTemplates.Count,
                company.TemplateConfigs.Count, company.WebConfigs.Count, company.Orders1.Count, company.Items.Count });
        }

        [Fact]
        public void Content_item_holds_its_one_to_one_content_comments_images_and_seo()
        {
            var item = new Item { Id = 11, CompanyId = 7 };
            AllEmpty(item.ItemComments, item.ItemImages, item.SEOs);
            Assert.Null(item.ItemComment);

            item.Article = new Article { Id = item.Id, Item = item };
            item.Category = new Category { Id = item.Id, Item = item };
            item.Product = new Product { Id = item.Id, Item = item };
            item.File = new File { Id = item.Id, Item = item };
            item.Link = new Link { Id = item.Id, Item = item };
            item.Color = new Color { Id = item.Id, Item = item };
            item.Style = new Style { Id = item.Id, Item = item };
            item.ProductManufacturer = new ProductManufacturer { Id = item.Id, Item = item };
            item.ProductModel = new ProductModel { Id = item.Id, Item = item };
            item.Province = new Province { Id = item.Id, Item = item };
            item.SupportOnline = new SupportOnline { Id = item.Id, Item = item };
            item.ModuleConfig = new ModuleConfig { Id = item.Id, Item = item };
            item.ItemComment = new ItemComment { Id = 1, ItemId = item.Id, Item = item };
            for (int i = 1; i <= 2; i++)
            {
                item.ItemComments.Add(new ItemComment { Id = i, ItemId = item.Id, Item = item });
                item.ItemImages.Add(new ItemImage { Id = i, ItemId = item.Id, Item = item });
                item.SEOs.Add(new SEO { RefItem = item.Id, Item = item });
            }

            Assert.Same(item, item.Article.Item);
            Assert.Same(item, item.Category.Item);
            Assert.Same(item, item.Product.Item);
            Assert.Same(item, item.File.Item);
            Assert.Same(item, item.Link.Item);
            Assert.Same(item, item.Color.Item);
            Assert.Same(item, item.Style.Item);
            Assert.Same(item, item.ProductManufacturer.Item);
            Assert.Same(item, item.ProductModel.Item);
            Assert.Same(item, item.Province.Item);
            Assert.Same(item, item.SupportOnline.Item);
            Assert.Same(item, item.ModuleConfig.Item);
            Assert.DoesNotContain(item.ItemComment, item.ItemComments);
            Assert.All(item.ItemComments, c => Assert.Same(item, c.Item));
            Assert.All(item.ItemImages, c => Assert.Equal(item.Id, c.Item.Id));
            Assert.All(item.SEOs, s => Assert.Equal(s.RefItem, s.Item.Id));
        }

        [Fact]
        public void Category_tree_is_walked_through_parent_ids_types_languages_and_support()
        {
            var type = new CategoryType { Id = "news", TypeName = "News" };
            Assert.Empty(type.Categories);
            var root = new Category { Id = 1, TypeId = type.Id, CategoryType = type };
            AllEmpty(root.Articles, root.CategoryLanguages, root.Files, root.Links, root.Products,
                root.ProductManufacturers, root.SupportOnlines);
            Assert.Null(root.ParentId);
            type.Categories.Add(root);
            for (int i = 2; i <= 3; i++)
            {
                type.Categories.Add(new Category { Id = i, ParentId = root.Id, TypeId = type.Id, CategoryType = type });
            }
            var pairs = type.Categories.Select(c => new CategoryId { ID = c.Id, ParentId = c.ParentId }).ToList();

            var chat = new SupportOnlineType { Id = 1 };
            Assert.Empty(chat.SupportOnlines);
            foreach (var lang in new[] { "vi", "en" })
            {
                root.CategoryLanguages.Add(new CategoryLanguage { CategoryId = root.Id, LanguageId = lang, Category = root });
                var support = new SupportOnline { CategoryId = root.Id, Category = root, TypeId = chat.Id, SupportOnlineType = chat, NickName = lang };
                root.SupportOnlines.Add(support);
                chat.SupportOnlines.Add(support);
            }

            Assert.Equal(new int?[] { null, 1, 1 }, pairs.Select(p => p.ParentId));
            var children = pairs.Where(p => p.ParentId == root.Id).Select(p => type.Categories.Single(c => c.Id == p.ID));
            Assert.Equal(new[] { 2, 3 }, children.Select(c => c.Id));
            Assert.All(children, c => Assert.Same(root, c.CategoryType.Categories.Single(p => p.Id == c.ParentId)));
            Assert.All(root.CategoryLanguages, l => Assert.Same(root, l.Category));
            Assert.All(root.SupportOnlines, s => Assert.Contains(s, s.SupportOnlineType.SupportOnlines));
            Assert.Equal(new[] { "vi", "en" }, chat.SupportOnlines.Where(s => s.Category == root).Select(s => s.NickName));
        }

        [Fact]
        public void Articles_of_a_category_carry_their_languages_and_type()
        {
            var category = new Category { Id = 3 };
            var types = new[] { new ArticleType { ArticleId = 21, Type = "news" }, new ArticleType { ArticleId = 22, Type = "review" } };
            foreach (var t in types)
            {
                var article = new Article { Id = t.ArticleId, CategoryId = category.Id, Category = category, Type = t.Type };
                Assert.Empty(article.ArticleLanguages);
                foreach (var lang in new[] { "vi", "en" })
                {
                    article.ArticleLanguages.Add(new ArticleLanguage { ArticleId = article.Id, LanguageId = lang, Article = article });
                }
                category.Articles.Add(article);
            }

            Assert.All(category.Articles, a => Assert.Same(category, a.Category));
            var review = category.Articles.Single(a => a.Id == types[1].ArticleId);
            Assert.Equal("review", review.Type);
            Assert.All(review.ArticleLanguages, l => Assert.Same(review, l.Article));
            Assert.Equal(new[] { "vi", "en" }, review.ArticleLanguages.Select(l => l.LanguageId));
            Assert.Equal(4, category.Articles.SelectMany(a => a.ArticleLanguages).Count(l => l.Article.Category == category));
        }

        [Fact]
        public void Product_catalogue_joins_products_cars_models_manufacturers_colors_and_styles()
        {
            var category = new Category { Id = 5 };
            var maker = new ProductManufacturer { Id = 1, CategoryId = category.Id, Category = category };
            Assert.Empty(maker.ProductModels);
            category.ProductManufacturers.Add(maker);
            for (int m = 1; m <= 2; m++)
            {
                var model = new ProductModel { Id = m, ManufacturerId = maker.Id, ProductManufacturer = maker };
                Assert.Empty(model.ProductCars);
                maker.ProductModels.Add(model);
                for (int p = 1; p <= 2; p++)
                {
                    var product = new Product { Id = m * 10 + p, CategoryId = category.Id, Category = category, Price = 1000m * p };
                    Assert.Empty(product.ProductLanguages);
                    product.ProductLanguages.Add(new ProductLanguage { ProductId = product.Id, LanguageId = "vi", Product = product });
                    product.ProductLanguages.Add(new ProductLanguage { ProductId = product.Id, LanguageId = "en", Product = product });
                    product.ProductCar = new ProductCar { ProductId = product.Id, Product = product, ModelId = model.Id, ProductModel = model };
                    model.ProductCars.Add(product.ProductCar);
                    category.Products.Add(product);
                }
            }
            var red = new Color { Id = 1, Value = 0xFF0000 };
            var sport = new Style { Id = 1 };
            var plain = new Style { Id = 2 };
            Assert.Empty(red.Styles);
            Assert.Empty(sport.Colors);
            foreach (var style in new[] { sport, plain })
            {
                red.Styles.Add(style);
                style.Colors.Add(red);
            }

            var car = category.Products.Single(p => p.Id == 22).ProductCar;
            Assert.Equal(2, car.ProductModel.Id);
            Assert.Same(maker, car.ProductModel.ProductManufacturer);
            Assert.Contains(car.ProductModel, car.ProductModel.ProductManufacturer.ProductModels);
            Assert.Equal(new[] { 21, 22 }, maker.ProductModels[1].ProductCars.Select(c => c.Product.Id));
            Assert.All(category.Products, p => Assert.Same(category, p.ProductCar.ProductModel.ProductManufacturer.Category));
            Assert.All(category.Products.SelectMany(p => p.ProductLanguages), l => Assert.Same(l.Product, l.Product.ProductCar.Product));
            Assert.All(red.Styles, s => Assert.Contains(red, s.Colors));
            Assert.Equal(6000m, category.Products.Sum(p => p.Price));
        }

        [Fact]
        public void Files_and_links_of_a_category_carry_their_media_images_and_languages()
        {
            var category = new Category { Id = 6 };
            for (int i = 1; i <= 2; i++)
            {
                var file = new File { Id = i, CategoryId = category.Id, Category = category, Item = new Item { Id = 100 + i } };
                file.FileAudio = new FileAudio { FileId = file.Id, File = file, Author = "a" + i };
                file.FileVideo = new FileVideo { FileId = file.Id, File = file, Director = "d" + i };
                file.Item.File = file;
                file.Item.ItemImages.Add(new ItemImage { ItemId = file.Item.Id, Item = file.Item, ImageName = "f" + i + ".png" });
                category.Files.Add(file);

                var link = new Link { Id = i, CategoryId = category.Id, Category = category };
                Assert.Empty(link.LinkLanguages);
                link.LinkLanguages.Add(new LinkLanguage { LinkId = link.Id, LanguageId = "vi", Link = link, Title = "Trang " + i });
                link.LinkLanguages.Add(new LinkLanguage { LinkId = link.Id, LanguageId = "en", Link = link, Title = "Page " + i });
                category.Links.Add(link);
            }

            var second = category.Files[1];
            Assert.Same(second, second.FileAudio.File);
            Assert.Same(second, second.FileVideo.File);
            Assert.Equal("d2", second.FileAudio.File.FileVideo.Director);
            Assert.All(category.Files, f => Assert.Same(category, f.FileAudio.File.Category));
            var images = category.Files.SelectMany(f => f.Item.ItemImages).ToList();
            Assert.Equal(new[] { "f1.png", "f2.png" }, images.Select(im => im.ImageName));
            Assert.All(images, im => Assert.Same(category, im.Item.File.Category));
            Assert.Equal(new[] { "Page 1", "Page 2" }, category.Links.SelectMany(l => l.LinkLanguages).Where(l => l.LanguageId == "en").Select(l => l.Title));
            Assert.All(category.Links.SelectMany(l => l.LinkLanguages), l => Assert.Same(category, l.Link.Category));
        }

        [Fact]
        public void Site_layout_joins_templates_modules_configs_and_components()
        {
            var template = new Template { TemplateName = "default" };
            var module = new Module { ModuleName = "news" };
            var templateModule = new TemplateModule { TemplateName = template.TemplateName, ModuleName = module.ModuleName };
            var config = new ModuleConfig { Id = 1, TemplateName = template.TemplateName, TemplatePosition = "left", ComponentName = "list" };
            AllEmpty(template.TemplatePositions, module.ModuleParams, templateModule.TemplateModuleParams,
                config.ModuleConfigParams, config.ModuleConfigLanguages);
            foreach (var name in new[] { "left", "right" })
            {
                template.TemplatePositions.Add(new TemplatePosition { PositionName = name, TemplateName = template.TemplateName, Template = template });
            }
            foreach (var param in new[] { "count", "order" })
            {
                module.ModuleParams.Add(new ModuleParam { ParamName = param, ModuleName = module.ModuleName, Module = module });
                templateModule.TemplateModuleParams.Add(new TemplateModuleParam { ParamName = param, ModuleName = templateModule.ModuleName, TemplateName = templateModule.TemplateName, TemplateModule = templateModule });
                config.ModuleConfigParams.Add(new ModuleConfigParam { ModuleId = config.Id, ParamName = param, Value = "5", ModuleConfig = config });
            }
            foreach (var lang in new[] { "vi", "en" })
            {
                config.ModuleConfigLanguages.Add(new ModuleConfigLanguage { ModuleId = config.Id, LanguageId = lang, ModuleConfig = config });
            }
            var component = new Component { ComponentName = config.ComponentName, PositionName = config.TemplatePosition };

            var position = template.TemplatePositions.Single(p => p.PositionName == component.PositionName);
            Assert.Same(template, position.Template);
            Assert.Equal(config.TemplateName, position.Template.TemplateName);
            Assert.All(module.ModuleParams, p => Assert.Same(module, p.Module));
            Assert.All(templateModule.TemplateModuleParams, p => Assert.Equal(p.ModuleName, module.ModuleParams.Single(m => m.ParamName == p.ParamName).Module.ModuleName));
            Assert.All(templateModule.TemplateModuleParams, p => Assert.Equal(template.TemplateName, p.TemplateModule.TemplateName));
            Assert.Equal(10, config.ModuleConfigParams.Sum(p => int.Parse(p.Value)));
            Assert.All(config.ModuleConfigParams, p => Assert.Same(config, p.ModuleConfig));
            Assert.All(config.ModuleConfigLanguages, l => Assert.Equal(component.ComponentName, l.ModuleConfig.ComponentName));
        }

        [Fact]
        public void User_reaches_its_accounts_and_orders_and_each_order_its_tenant()
        {
            var company = new Company { Id = 7 };
            var user = new UserInfo { id = 3, CompanyId = company.Id, Company = company };
            Assert.Empty(user.Orders);
            Assert.Null(user.UserAccount);
            company.UserInfoes.Add(user);
            user.UserAccount = new UserAccount { UserId = user.id, UserInfo = user };
            user.UserAdmin = new UserAdmin { UserId = user.id, UserInfo = user, Roles = "admin" };
            user.UserMember = new UserMember { UserId = user.id, UserInfo = user };
            for (int i = 1; i <= 2; i++)
            {
                var order = new Order { Id = i, CompanyId = company.Id, Company = company, UserId = user.id, UserInfo = user };
                user.Orders.Add(order);
                company.Orders1.Add(order);
            }

            Assert.Same(user, user.UserAccount.UserInfo);
            Assert.Same(user, user.UserAdmin.UserInfo);
            Assert.Same(user, user.UserMember.UserInfo);
            Assert.False(user.UserMember.Locked);
            Assert.Equal(user.Orders, company.Orders1);
            Assert.All(company.Orders1, o => Assert.Same(user, o.UserInfo));
            Assert.All(user.Orders, o => Assert.Contains(o.UserInfo, o.Company.UserInfoes));
            Assert.Equal("admin", company.Orders1[1].UserInfo.UserAdmin.Roles);
        }

        [Fact]
        public void Statistics_of_items_and_of_site_visits_add_up()
        {
            var items = Enumerable.Range(1, 2).Select(i => new Item { Id = i }).ToList();
            foreach (var item in items)
            {
                item.ItemLike = new ItemLike { ItemId = item.Id, Item = item, Likes = 12 * item.Id, UnLikes = 3 };
                item.ItemView = new ItemView { ItemId = item.Id, Item = item, Views = 100 * item.Id };
                item.ItemVote = new ItemVote { ItemId = item.Id, Item = item };
            }
            var visits = new[]
            {
                new TB_ThongKe { MaTB = 1, ThoiGian = new DateTime(2026, 12, 1), SoTruyCap = int.MaxValue },
                new TB_ThongKe { MaTB = 2, ThoiGian = new DateTime(2026, 12, 2), SoTruyCap = 2 },
            };

            Assert.All(items, i => Assert.Same(i, i.ItemLike.Item));
            Assert.All(items, i => Assert.Same(i, i.ItemView.Item));
            Assert.All(items, i => Assert.Equal(i.Id, i.ItemVote.Item.ItemLike.ItemId));
            Assert.Equal(new[] { 9, 21 }, items.Select(i => i.ItemLike.Likes - i.ItemLike.UnLikes));
            Assert.Equal(300, items.Sum(i => i.ItemView.Item.ItemView.Views));
            Assert.Equal(2147483649L, visits.Sum(v => v.SoTruyCap));
        }
    }
}
