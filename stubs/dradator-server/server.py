#!/usr/bin/env python3
"""Stand-in for the DradaTor.COM web services, for development and tests. NOT the real service.

Answers the SOAP 1.1 calls that the Connector's proxies make (Accounts, Groups, Tasks, Products .asmx),
those operations and no others, also when it is used as an HTTP proxy (absolute URL in the request line).
Its data is data.json beside it; groups, categories and tasks created by calls are kept in memory only.
Demo account: "demo", password "demo1234" (also "jane" / "jane1234").

data.json: accounts (password = Base64(SHA-512(UTF-16LE(plain))), as FormLogin computes it); groups (a domain is
a group of type Domain whose groupId is its domainId; roles: account -> role, "*" = every account, none = "Not
member"); categories of the groups with their user fields (defaultBehavior, and behaviors per status code);
statusSets (initial statuses, and the successors of each status); products (null: no download).
Each created task is printed on stdout.

    python3 server.py --port 8765 [--data data.json]
"""
import argparse, copy, datetime, json, os, secrets, threading
import xml.etree.ElementTree as ET
from http.cookies import SimpleCookie
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit
from xml.sax.saxutils import escape

SOAP_NS = "http://schemas.xmlsoap.org/soap/envelope/"
XSI_NIL = "{http://www.w3.org/2001/XMLSchema-instance}nil"
COOKIE = "DradaTorSession"
NOT_MEMBER = "Not member"
# array element -> item element name (XmlSerializer names the items after the declared item type)
ARRAYS = {"groups": "GroupView", "domains": "GroupView", "categories": "GroupTaskCategoryView",
          "succStatuses": "GroupTaskStatusView", "categoryFields": "CategoryFieldView",
          "fieldBehaviors": "CategoryFieldBehaviorView", "users": "TaskUserView", "members": "GroupMemberView"}
DATATYPES = {"text": "Text", "linetext": "Line of text", "number": "Number", "date": "Date",
             "datetime": "Date and time", "checkbox": "Check box", "list": "List"}
BEHAVIORS = ("Edit", "Required", "Hidden")
SINCE = "2024-01-01T00:00:00"  # creation date of what data.json holds


class Refused(Exception):
    """A refused call: resultCode 1 for Groups/Tasks, a SOAP fault for Accounts/Products."""


def now():
    return datetime.datetime.now().strftime("%Y-%m-%dT%H:%M:%S")


def local(tag):
    return tag.rsplit("}", 1)[-1]


def parse(el):
    """XmlSerializer XML -> str / dict / list (None for xsi:nil)."""
    name = local(el.tag)
    if name in ARRAYS:
        return [parse(c) for c in el]
    if el.get(XSI_NIL) == "true":
        return None
    if len(el):
        return {local(c.tag): parse(c) for c in el}
    return el.text or ""


def to_xml(name, value):
    if value is None:
        return ""
    if isinstance(value, list):
        return "<%s>%s</%s>" % (name, "".join(to_xml(ARRAYS[name], v) for v in value), name)
    if isinstance(value, dict):
        return "<%s>%s</%s>" % (name, "".join(to_xml(k, v) for k, v in value.items()), name)
    if isinstance(value, bool):
        value = "true" if value else "false"
    return "<%s>%s</%s>" % (name, escape(str(value)), name)


def num(value, what):
    try:
        return int(value)
    except (TypeError, ValueError):
        raise Refused("Invalid %s [%s]." % (what, value))


class Store:
    def __init__(self, path):
        with open(path, encoding="utf-8") as f:
            data = json.load(f)
        self.accounts = {a["id"]: a for a in data["accounts"]}
        self.groups = {g["groupId"]: g for g in data["groups"]}
        self.categories = {c["categoryId"]: c for c in data["categories"]}
        self.sets = data["statusSets"]
        self.products = data["products"]
        self.tasks = {}
        self.sessions = {}
        self.lock = threading.Lock()

    # --- lookups -------------------------------------------------------------------------------
    def role(self, g, acc):
        return g["roles"].get(acc) or g["roles"].get("*") or NOT_MEMBER

    def sees(self, g, acc):
        dom = g["domainId"]
        return any(x["domainId"] == dom and self.role(x, acc) != NOT_MEMBER for x in self.groups.values())

    def group(self, group_id, acc):
        g = self.groups.get(num(group_id, "group id"))
        if g is None or not self.sees(g, acc):
            raise Refused("DradaTor.COM group [id = %s] not found." % group_id)
        return g

    def member_group(self, group_id, acc):
        g = self.group(group_id, acc)
        if self.role(g, acc) == NOT_MEMBER:
            raise Refused("You are not a member of the group '%s'." % g["name"])
        if g["status"] != "Open":
            raise Refused("The group '%s' is %s." % (g["name"], g["status"]))
        return g

    def editable_group(self, group_id, acc):
        g = self.group(group_id, acc)
        roles = (self.role(g, acc), self.role(self.groups[g["domainId"]], acc))
        if "Owner" not in roles and "Admin" not in roles:
            raise Refused("Only the owner or an administrator can change the group '%s'." % g["name"])
        return g

    def category(self, category_id, g=None):
        c = self.categories.get(num(category_id, "category id"))
        if c is None or (g is not None and c["groupId"] != g["groupId"]):
            where = "" if g is None else " in the group '%s'" % g["name"]
            raise Refused("Task category [id = %s] not found%s." % (category_id, where))
        return c

    def status_set(self, name, domain_id=None):
        s = self.sets.get(name)
        if s is None or (domain_id is not None and s["domainId"] not in (1, domain_id)):
            raise Refused("Status set '%s' not found." % name)
        return s

    def status(self, set_name, code):
        for st in self.status_set(set_name)["statuses"]:
            if st["statusCode"] == code:
                return st
        raise Refused("Status '%s' is not in the status set '%s'." % (code, set_name))

    @staticmethod
    def behavior(field, status_code):
        return field.get("behaviors", {}).get(status_code, field.get("defaultBehavior", "Edit"))

    # --- views (properties in the declaration order of the C# classes) -------------------------
    def group_view(self, g, acc):
        owner = next((a for a, r in g["roles"].items() if r == "Owner"), "")
        role = self.role(g, acc)
        return {"m_state": "Unchanged", "groupId": g["groupId"], "type": g["type"], "domainId": g["domainId"],
                "name": g["name"], "status": g["status"], "ownedBy": owner, "createdDate": g.get("createdDate", SINCE),
                "createdBy": owner, "accessibility": g.get("accessibility", "Private"), "timestamp": g.get("timestamp", SINCE),
                "defaultCategoryId": g["defaultCategoryId"], "description": g.get("description", ""),
                "accountId": acc, "groupName": g["name"], "domainName": self.groups[g["domainId"]]["name"],
                "accountRole": role, "isGroupMember": role != NOT_MEMBER, "isMembershipRequest": False,
                "tasksCount": sum(1 for t in self.tasks.values() if t["groupId"] == str(g["groupId"])),
                "canOpen": role != NOT_MEMBER, "canDelete": role == "Owner",
                "canCreateTask": role != NOT_MEMBER and g["status"] == "Open",
                "ownedByName": self.accounts[owner]["fullName"] if owner in self.accounts else ""}

    def category_view(self, c, state="Unchanged"):
        g = self.groups[c["groupId"]]
        return {"m_state": state, "categoryId": c["categoryId"], "category": c["category"], "groupId": c["groupId"],
                "domainId": g["domainId"], "statusSet": c["statusSet"], "taskTimingControl": c["taskTimingControl"],
                "timestamp": c.get("timestamp", SINCE), "state": "Active", "status": c.get("status", "Open"),
                "source": c.get("source"), "isDefault": g["defaultCategoryId"] == c["categoryId"],
                "isSuppressed": c.get("isSuppressed", False)}

    def categories_of(self, g):
        return [self.category_view(c) for c in self.categories.values() if c["groupId"] == g["groupId"]]

    def status_view(self, set_name, st):
        return {"m_state": "Unchanged", "domainId": self.sets[set_name]["domainId"], "statusSet": set_name,
                "statusCode": st["statusCode"], "statusText": st["statusText"], "flagManual": "Enabled",
                "actionResponsible": st["actionResponsible"], "setMasterStatus": st["setMasterStatus"], "notifCode": "",
                "beforeChangeResponsibleRole": "TaskOwner", "afterChangeResponsibleRole": "",
                "needStatusControlDate": st.get("needStatusControlDate", False)}

    def field_view(self, c, f, behavior=None):
        return {"m_state": "Unchanged", "categoryId": c["categoryId"], "fieldId": f["fieldId"],
                "type": f.get("type", "User"), "fieldName": f["fieldName"], "datatype": f["datatype"],
                "onModifyAction": "", "listItems": f.get("listItems"),
                "defaultBehavior": behavior or f.get("defaultBehavior", "Edit"), "datatypeName": DATATYPES[f["datatype"]],
                "savedFieldId": f["fieldId"]}

    def behavior_views(self, c):
        return [{"m_state": "Unchanged", "categoryId": c["categoryId"], "fieldId": f["fieldId"],
                 "taskStatus": s, "behavior": b} for f in c.get("fields", []) for s, b in f.get("behaviors", {}).items()]

    def initial_statuses(self, set_name):
        s = self.status_set(set_name)
        return [self.status_view(set_name, self.status(set_name, code)) for code in s["initial"]]

    # --- checks of what a request wants to save -------------------------------------------------
    def category_from(self, view, c):
        name = (view.get("category") or "").strip()
        if not name:
            raise Refused("The category name is missing.")
        self.status_set(view.get("statusSet") or "", self.groups[c["groupId"]]["domainId"])
        c.update(category=name, statusSet=view["statusSet"], taskTimingControl=view.get("taskTimingControl") or "Free",
                 isSuppressed=view.get("isSuppressed") == "true", status=view.get("status") or "Open",
                 timestamp=now())

    def fields_from(self, request, old_fields):
        old = {f["fieldId"]: f for f in old_fields}
        behaviors, given = {}, request.get("fieldBehaviors")  # when given, they replace the old ones
        for b in given or []:
            if b.get("behavior") not in BEHAVIORS:
                raise Refused("Unknown field behaviour '%s'." % b.get("behavior"))
            behaviors.setdefault(b.get("fieldId"), {})[b.get("taskStatus")] = b["behavior"]
        fields, used = [], set(old) | {v.get("fieldId") for v in request["categoryFields"]}
        for v in request["categoryFields"]:
            field_id = v.get("fieldId") or next("F%d" % n for n in range(1, 1000) if "F%d" % n not in used)
            used.add(field_id)
            if not (v.get("fieldName") or "").strip():
                raise Refused("A user field has no name.")
            if v.get("datatype") not in DATATYPES:
                raise Refused("User field '%s' has an unknown datatype '%s'." % (v["fieldName"], v.get("datatype")))
            if v["datatype"] == "list" and not v.get("listItems"):
                raise Refused("User field '%s' is a list without list items." % v["fieldName"])
            if (v.get("defaultBehavior") or "Edit") not in BEHAVIORS:
                raise Refused("Unknown field behaviour '%s'." % v["defaultBehavior"])
            fields.append({"fieldId": field_id, "type": v.get("type") or "User", "fieldName": v["fieldName"].strip(),
                           "datatype": v["datatype"], "listItems": v.get("listItems"),
                           "defaultBehavior": v.get("defaultBehavior") or "Edit",
                           "behaviors": behaviors.get(field_id, {}) if given is not None
                           else old.get(field_id, {}).get("behaviors", {})})
        return fields


class Service:
    """Every operation of the contract: (service, operation) -> method(acc, host, **parameters)."""

    def __init__(self, store):
        self.db = store

    def ok(self, **answer):
        return dict({"result": {"resultCode": 0, "resultSubCode": 0, "message": ""}}, **answer)

    # --- Accounts ------------------------------------------------------------------------------
    def accounts_Login(self, acc, host, accountId="", password=""):
        a = self.db.accounts.get(accountId)
        if a is None or a["password"] != password:
            raise Refused("Invalid account identification or password.")
        token = secrets.token_hex(16)
        self.db.sessions[token] = a["id"]
        return {"AccountId": a["id"], "Provider": host, "FullName": a["fullName"], "Status": "Active"}, token

    # --- Groups --------------------------------------------------------------------------------
    def groups_Load(self, acc, host):
        return self.ok(groups=[self.db.group_view(g, acc) for g in self.db.groups.values() if self.db.sees(g, acc)])

    def groups_GetTaskCategories(self, acc, host, groupId=""):
        g = self.db.group(groupId, acc)
        return self.ok(categories=self.db.categories_of(g))

    def groups_CreateGroupInit(self, acc, host, domainId=""):
        d = self.db.group(domainId, acc)
        if d["type"] != "Domain":
            raise Refused("DradaTor.COM domain [id = %s] not found." % domainId)
        template = {"m_state": "Added", "groupId": 0, "type": "Group", "domainId": d["groupId"], "name": "",
                    "status": "Open", "ownedBy": acc, "createdDate": now(), "createdBy": acc, "accessibility": "Private",
                    "timestamp": now(), "defaultCategoryId": 0, "description": "", "accountId": acc,
                    "domainName": d["name"], "accountRole": "Owner"}
        return self.ok(group=template, domains=[self.db.group_view(d, acc)])

    def groups_CreateGroupSave(self, acc, host, request=None):
        view = (request or {}).get("group") or {}
        d = self.db.group(view.get("domainId"), acc)
        name = (view.get("name") or "").strip()
        if d["type"] != "Domain" or self.db.role(d, acc) == NOT_MEMBER:
            raise Refused("You cannot create groups in the domain '%s'." % d["name"])
        if not name:
            raise Refused("The group name is missing.")
        if any(g["domainId"] == d["groupId"] and g["name"].lower() == name.lower() for g in self.db.groups.values()):
            raise Refused("A group named '%s' already exists in the domain '%s'." % (name, d["name"]))
        g = {"groupId": max(self.db.groups) + 1, "type": "Group", "domainId": d["groupId"], "name": name,
             "status": "Open", "roles": {acc: "Owner"}, "createdDate": now(), "timestamp": now(),
             "description": view.get("description") or "", "accessibility": view.get("accessibility") or "Private"}
        default = self.db.categories[d["defaultCategoryId"]]
        c = {"categoryId": max(self.db.categories) + 1, "groupId": g["groupId"], "category": "Task",
             "statusSet": default["statusSet"], "taskTimingControl": "Free"}
        g["defaultCategoryId"] = c["categoryId"]
        self.db.groups[g["groupId"]], self.db.categories[c["categoryId"]] = g, c
        return self.ok(group=self.db.group_view(g, acc), domains=[self.db.group_view(d, acc)],
                       categories=[self.db.category_view(c)])

    def groups_ReadGroup(self, acc, host, groupId="", withDetails="False"):
        g = self.db.group(groupId, acc)
        return self.ok(group=self.db.group_view(g, acc), domains=[self.db.group_view(self.db.groups[g["domainId"]], acc)],
                       categories=self.db.categories_of(g) if withDetails.lower() == "true" else None)

    def groups_UpdateGroupSave(self, acc, host, request=None):
        view = (request or {}).get("group") or {}
        g = self.db.editable_group(view.get("groupId"), acc)
        name = (view.get("name") or "").strip()
        if not name:
            raise Refused("The group name is missing.")
        if view.get("status") not in ("Open", "Closed"):
            raise Refused("Unknown group status '%s'." % view.get("status"))
        default = num(view.get("defaultCategoryId"), "category id")
        if g["type"] == "Group" or default:
            self.db.category(default, g)
        g.update(name=name, status=view["status"], description=view.get("description") or "", timestamp=now(),
                 accessibility=view.get("accessibility") or "Private", defaultCategoryId=default or g["defaultCategoryId"])
        return self.ok(group=self.db.group_view(g, acc))

    def groups_ReadTaskCategory(self, acc, host, groupId="", categoryId=""):
        g = self.db.group(groupId, acc)
        c = self.db.category(categoryId, g)
        return self.ok(category=self.db.category_view(c), group=self.db.group_view(g, acc),
                       categoryFields=[self.db.field_view(c, f) for f in c.get("fields", [])],
                       fieldBehaviors=self.db.behavior_views(c))

    def groups_CreateCategoryInit(self, acc, host, groupId="", sourceCategoryId=""):
        g = self.db.editable_group(groupId, acc)
        if sourceCategoryId:
            source = self.db.category(sourceCategoryId)
            if not self.db.sees(self.db.groups[source["groupId"]], acc):
                raise Refused("Task category [id = %s] not found." % sourceCategoryId)
            c = dict(copy.deepcopy(source), source=str(source["categoryId"]))
        else:
            domain_default = self.db.categories[self.db.groups[g["domainId"]]["defaultCategoryId"]]
            c = {"category": "", "statusSet": domain_default["statusSet"], "taskTimingControl": "Free"}
        c.update(categoryId=0, groupId=g["groupId"])
        return self.ok(category=self.db.category_view(c, "Added"), group=self.db.group_view(g, acc))

    def groups_CreateCategorySave(self, acc, host, request=None):
        view = (request or {}).get("category") or {}
        g = self.db.editable_group(view.get("groupId"), acc)
        c = {"categoryId": max(self.db.categories) + 1, "groupId": g["groupId"], "fields": []}
        self.db.category_from(view, c)
        if request.get("categoryFields") is not None:
            c["fields"] = self.db.fields_from(request, [])
        elif view.get("source"):
            source = self.db.category(view["source"])
            c["source"], c["fields"] = view["source"], copy.deepcopy(source.get("fields", []))
        self.db.categories[c["categoryId"]] = c
        return self.ok(category=self.db.category_view(c), categoryFields=[self.db.field_view(c, f) for f in c["fields"]])

    def groups_UpdateCategorySave(self, acc, host, request=None):
        view = (request or {}).get("category") or {}
        g = self.db.editable_group(view.get("groupId"), acc)
        c = self.db.category(view.get("categoryId"), g)
        changed = dict(c)
        self.db.category_from(view, changed)
        if request.get("categoryFields") is not None:
            changed["fields"] = self.db.fields_from(request, c.get("fields", []))
        c.update(changed)
        return self.ok(category=self.db.category_view(c), categoryFields=[self.db.field_view(c, f) for f in c.get("fields", [])])

    # --- Tasks ---------------------------------------------------------------------------------
    def task(self, task_id):
        t = self.db.tasks.get(num(task_id, "task id"))
        if t is None:
            raise Refused("DradaTor.COM task [id = %s] not found." % task_id)
        return t

    def tasks_CreateTaskInit(self, acc, host, groupId="", parentTaskId=""):
        g = self.db.member_group(groupId, acc)
        parent = self.task(parentTaskId) if parentTaskId else None
        default = self.db.categories[g["defaultCategoryId"]]
        return self.ok(parentTask=parent, groups=[self.db.group_view(g, acc)], categories=self.db.categories_of(g),
                       succStatuses=self.db.initial_statuses(default["statusSet"]))

    def tasks_GetTaskStatusSuccessors(self, acc, host, taskId="0", groupId="", domainId="", categoryId="", statusSet="",
                                      withExtraInfo=""):
        if taskId in ("", "0"):
            return self.ok(succStatuses=self.db.initial_statuses(statusSet))
        t = self.task(taskId)
        st = self.db.status(t["statusSet"], t["statusCode"])
        return self.ok(succStatuses=[self.db.status_view(t["statusSet"], self.db.status(t["statusSet"], code))
                                     for code in st["successors"]])

    def tasks_GetTaskCategoryFields(self, acc, host, request=None, categoryId="", statusCode="", fieldType="User"):
        c = self.db.category(categoryId, self.db.group(self.db.category(categoryId)["groupId"], acc))
        self.db.status(c["statusSet"], statusCode)
        return self.ok(categoryFields=[self.db.field_view(c, f, self.db.behavior(f, statusCode))
                                       for f in c.get("fields", []) if f.get("type", "User") == fieldType])

    def tasks_CreateTaskSave(self, acc, host, request=None):
        t = dict((request or {}).get("task") or {})
        g = self.db.member_group(t.get("groupId"), acc)
        c = self.db.category(t.get("categoryId"), g)
        if c.get("isSuppressed"):
            raise Refused("Tasks cannot be created in the suppressed category '%s'." % c["category"])
        code = t.get("statusCode") or ""
        if code not in self.db.status_set(c["statusSet"])["initial"]:
            raise Refused("Status '%s' is not an initial status of the status set '%s'." % (code, c["statusSet"]))
        st = self.db.status(c["statusSet"], code)
        if not (t.get("name") or "").strip():
            raise Refused("The task name is missing.")
        if st["actionResponsible"] == "Select" and t.get("responsibleId") not in self.db.accounts:
            raise Refused("Status '%s' needs a responsible person: '%s' is not a DradaTor.COM account."
                          % (code, t.get("responsibleId") or ""))
        if st.get("needStatusControlDate") and not t.get("controlStatusDate"):
            raise Refused("Status '%s' needs a status control date." % code)
        if t.get("parentTaskId"):
            self.task(t["parentTaskId"])
        values = {f.get("fieldId"): (f.get("value") or "").strip() for f in request.get("categoryFields") or []}
        for f in c.get("fields", []):
            if self.db.behavior(f, code) == "Required" and not values.get(f["fieldId"]):
                raise Refused("The user field '%s' is required in status '%s'." % (f["fieldName"], code))
        t.update(taskId=str(max(self.db.tasks, default=1000) + 1), statusSet=c["statusSet"], m_state="Unchanged")
        self.db.tasks[int(t["taskId"])] = t
        print("Task created: id=%s group=%s category=%s status=%s name=%s"
              % (t["taskId"], g["groupId"], c["categoryId"], code, t["name"]), flush=True)
        return self.ok(task=t)

    # --- Products ------------------------------------------------------------------------------
    def products_GetLatestVersion(self, acc, host, product=""):
        if product not in self.db.products:
            raise Refused("Unknown product '%s'." % product)
        return self.db.products[product]


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    service = None

    def do_POST(self):
        url = urlsplit(self.path)  # an absolute URL when the client uses us as its HTTP proxy
        host = url.netloc or self.headers.get("Host", "")
        name = url.path.rsplit("/", 1)[-1].lower()
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        try:
            call = ET.fromstring(body).find("{%s}Body" % SOAP_NS)[0]
        except (ET.ParseError, TypeError, IndexError):
            return self.reply(500, fault="The request is not a SOAP 1.1 message.")
        op = local(call.tag)
        method = getattr(self.service, name.replace(".asmx", "_") + op, None) if name.endswith(".asmx") else None
        if method is None:
            return self.reply(500, fault="Unknown operation '%s' of %s." % (op, url.path))
        args = {local(c.tag): parse(c) for c in call}
        cookie = SimpleCookie(self.headers.get("Cookie", ""))
        db, token = self.service.db, None
        try:
            with db.lock:
                acc = db.sessions.get(cookie[COOKIE].value) if COOKIE in cookie else None
                if name in ("groups.asmx", "tasks.asmx") and acc is None:
                    raise Refused("Not signed in to DradaTor.COM.")
                result = method(acc, host, **args)
            if name == "accounts.asmx":
                result, token = result
        except Refused as e:
            if name in ("accounts.asmx", "products.asmx"):
                return self.reply(500, fault=str(e))
            result = {"result": {"resultCode": 1, "resultSubCode": 0, "message": str(e)}}
        except Exception as e:  # a bug of the stand-in: say so instead of dropping the connection
            return self.reply(500, fault="Internal error of the DradaTor.COM stand-in: %r" % e)
        # a null result is left out (Mono's client reads <Result xsi:nil="true"/> as an empty object)
        answer = to_xml(op + "Result", result)
        self.reply(200, '<%sResponse xmlns="http://tempuri.org/">%s</%sResponse>' % (op, answer, op), token)

    def reply(self, code, content="", token=None, fault=None):
        if fault is not None:
            content = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring></soap:Fault>" % escape(fault)
        data = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s" '
                'xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema">'
                '<soap:Body>%s</soap:Body></soap:Envelope>' % (SOAP_NS, content)).encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        if token:
            self.send_header("Set-Cookie", "%s=%s; Path=/" % (COOKIE, token))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        pass


def main():
    parser = argparse.ArgumentParser(description="Stand-in for the DradaTor.COM web services (not the real service).")
    parser.add_argument("--port", type=int, default=8765)
    parser.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "data.json"))
    options = parser.parse_args()
    Handler.service = Service(Store(options.data))
    server = ThreadingHTTPServer(("127.0.0.1", options.port), Handler)
    print("DradaTor.COM stand-in listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
