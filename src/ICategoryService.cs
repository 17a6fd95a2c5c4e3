/*
 * Declares category create, update, get, delete and list calls; Create and Update both take
 * CategoryRequest, while Get and Delete take the CategoryIdentity type that Create returns.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface ICategoryService {
        CategoryIdentity Create(CategoryRequest categoryRequest);
        void Update(CategoryRequest categoryRequest);
        CategoryResponse Get(CategoryIdentity categoryIdentity);
        void Delete(CategoryIdentity categoryIdentity);
        CategoriesResponse List(CategoriesRequest categoriesRequest);
    }
}
