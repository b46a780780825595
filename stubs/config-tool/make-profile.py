#!/usr/bin/env python3
"""Stand-in for the DradaTor.COM Config Tool (which is not part of this project).

Writes one DradaTor.COM profile, as the Config Tool does, into the current user's registry as Mono keeps it:
HKCU\\Software\\DradaTor.COM\\Profiles\\<name> = ~/.mono/registry/CurrentUser/software/dradator.com/profiles/<name>/values.xml
An existing profile gets these values rewritten (its other values and sub-keys are kept).

    python3 make-profile.py Local --provider 127.0.0.1:8765 --account demo --password demo1234
    python3 make-profile.py Web --provider www.dradator.com --account demo --password demo1234 \\
        --use-proxy --proxy-addr 127.0.0.1:8765
"""
import argparse, base64, hashlib, os
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape, quoteattr


def password_hash(plain):
    """Base64(SHA-512(UTF-16LE(plain))), as FormLogin.Password computes it."""
    return base64.b64encode(hashlib.sha512(plain.encode("utf-16-le")).digest()).decode("ascii")


def main():
    p = argparse.ArgumentParser(description="Write a DradaTor.COM profile (stand-in for the DradaTor.COM Config Tool).")
    p.add_argument("name", help="profile name")
    p.add_argument("--provider", required=True, help="host[:port] of the DradaTor.COM server, e.g. 127.0.0.1:8765")
    p.add_argument("--secured", action="store_true", help="use https")
    p.add_argument("--account", required=True, help="account id")
    p.add_argument("--password", help="plain password (stored as its hash); left out: the program asks for it")
    p.add_argument("--use-proxy", action="store_true")
    p.add_argument("--proxy-auto-detection", action="store_true")
    p.add_argument("--proxy-addr", default="")
    p.add_argument("--proxy-user", default="")
    p.add_argument("--proxy-password", default="")
    a = p.parse_args()
    if not a.name or "/" in a.name or "\\" in a.name:
        p.error("invalid profile name")

    profile = {"Provider": a.provider, "SecuredConnection": str(a.secured), "AccountId": a.account,
               "Password": password_hash(a.password) if a.password else "",
               "UseProxy": str(a.use_proxy), "ProxyAutoDetection": str(a.proxy_auto_detection),
               "ProxyAddr": a.proxy_addr, "ProxyUser": a.proxy_user, "ProxyPassword": a.proxy_password}

    # Mono keeps a key as a folder named in lower case, its values in values.xml
    key = os.path.join(os.path.expanduser("~"), ".mono", "registry", "CurrentUser",
                       "software", "dradator.com", "profiles", a.name.lower())
    path = os.path.join(key, "values.xml")
    values = {}
    if os.path.exists(path):
        for v in ET.parse(path).getroot().findall("value"):
            values[v.get("name")] = (v.get("type"), v.text or "")
    values.update((name, ("string", text)) for name, text in profile.items())

    os.makedirs(key, exist_ok=True)
    with open(path, "w", encoding="utf-8") as f:
        f.write("<values>\n")
        for name, (kind, text) in values.items():
            f.write("<value name=%s\ntype=%s>%s</value>\n" % (quoteattr(name), quoteattr(kind), escape(text, {'"': "&quot;"})))
        f.write("</values>\n")
    print("Profile '%s' written to %s" % (a.name, path))


if __name__ == "__main__":
    main()
