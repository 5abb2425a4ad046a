/*
 * Forwards site operations to SiteDao without adding any logic of its own. Callers get one place
 * to insert sites, update credentials or sort order, delete sites and list them. Credential
 * encryption and row parsing happen in SiteDao, so values passed here are plain text and the lists
 * come back decrypted.
 */
using System;
using System.Collections.Generic;

using TeldaVik.Utils;

namespace TeldaVik.Data.Site
{
    /**
     * Site 대한 Service 단일 책임
     */
    public class SiteService
    {
        private SiteDao siteDao;

        //생성자
        public SiteService()
        {
            siteDao = new SiteDao();
        }

        //삽입 (리턴 : 삽입된 rowId)
        public int insert(Site site)
        {
            return siteDao.insert(site);
        }

        //인증데이터 업데이트
        public void updateAuth(int siteNumber, String isAutoLogin, String id, String password)
        {
            siteDao.updateAuth(siteNumber, isAutoLogin, id, password);
        }

        //정렬순서 업데이트
        public void updateOrder(int siteNumber, int orderIndex)
        {
            siteDao.updateOrder(siteNumber, orderIndex);
        }

        public void delete(int siteNumber)
        {
            siteDao.delete(siteNumber);
        }

        public List<Site> list()
        {
            return siteDao.list();
        }
    }
}
