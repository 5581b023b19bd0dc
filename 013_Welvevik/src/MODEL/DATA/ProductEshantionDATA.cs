/*
 * Holds a ProductEshantion header with its Anbar, product, Few count, user, row timestamp and a
 * list of ProductEshantionItemsDATA lines. Only TheUser and TheProductEshantionItems create an
 * empty value on first read. TheAnbar and TheProduct are auto-properties and stay null until
 * assigned.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class ProductEshantionDATA
    {

    public int ProductEshantionId { get; set; }

    public int AnbarId { get; set; }

    public AnbarDATA TheAnbar { get; set; }

    public int ProductId { get; set; }

    public ProductData TheProduct { get; set; }

    public int Few { get; set; }

    public int UserId { get; set; }

    private UserDATA _theUser = null;
    public UserDATA TheUser
    {
      get
      {
        if (_theUser == null)
        {
          _theUser = new UserDATA();
        }
        return _theUser;
      }
      set { _theUser = value; }
    }

    public byte[] MyTimeStamp {get; set; }

    private IList<ProductEshantionItemsDATA> _theProductEshantionItems = null;
    public IList<ProductEshantionItemsDATA> TheProductEshantionItems
    {
      get 
      {
        if (_theProductEshantionItems == null)
        {
          _theProductEshantionItems = new List<ProductEshantionItemsDATA>();
        }
        return _theProductEshantionItems; 
      }
      set { _theProductEshantionItems = value; }
    }

    }
}
